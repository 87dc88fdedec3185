internal partial class Module
{
    /// <summary>The int settings' element names by offset / 4; LicensedCopy (+144) is only read back, so it has none.</summary>
    private static readonly string[] XmlSettingNames =
    {
        "LineJump", "MinOccurrence", "PrefOccurrence", "MultipleRead", "NoiseReduction", "Despeckle",
        "QuietZoneSize", "SkewTolerance", "PageNo", "ReadCode39", "ReadPDF417", "ReadCode128", "ReadCode25",
        "ReadCode25ni", "ReadQRCode", "AllowDuplicateValues", "ReadEAN8", "ReadEAN13", "ReadUPCA", "ReadUPCE",
        "ReadCodabar", "ReadPatchCodes", "ShowCheckDigit", "Code39NeedStartStop", "UseOverSampling",
        "ScanDirection", "ConvertUPCEToEAN13", "MinLength", "MaxLength", "ColorThreshold", "MinSeparation",
        "Code39Checksum", "ExtendedCode39", "ErrorCorrection", "ReadNumeric", "MinSpaceBarWidth", null,
        "Photometric", "MedianFilter", "SkewLineJump", "GammaCorrection", "Encoding", "Code25Checksum",
        "ReadMicroPDF417", "ShortCode128MinLength", "ReadShortCode128", "ReadDataMatrix", "ReadDatabar",
        "ColorProcessingLevel", "DatabarOptions"
    };

    /// <summary>The characters XML text escapes, and their entities without the leading &amp;.</summary>
    private const string XmlEscaped = "<>&\"";
    private static readonly string[] XmlEntities = { "lt;", "gt;", "amp;", "quot;" };

    /// <summary>
    /// Reads the settings file's elements and, when bUseProperties is 1, sets the settings it
    /// names in the session (0: only checks the file). Returns 0, or -1 when the file is missing or
    /// malformed, and then changes nothing.
    /// </summary>
    public static unsafe int STLoadXMLSettings(void* hBarcode, sbyte* file, int bUseProperties)
    {
        int rc = _st_xml_walk(hBarcode, file, 0, null);
        if (rc >= 0 && bUseProperties != 0)
            rc = _st_xml_walk(hBarcode, file, 1, null);
        return rc < 0 ? rc : 0;
    }

    /// <summary>
    /// Writes every setting of the session to file as one element each (Pattern and LicenseKey in
    /// quotes). Returns 0, or -1 when the file cannot be written.
    /// </summary>
    public static unsafe int STExportXMLSettings(void* hBarcode, sbyte* file)
    {
        byte* p = (byte*)*(int*)((byte*)hBarcode + 4);
        _iobuf* fp = _st_xml_create(file, "BarcodeReaderSettings");
        if (fp == null)
            return -1;
        for (int i = 0; i < XmlSettingNames.Length; i++)
        {
            if (XmlSettingNames[i] != null)
                _st_xml_puts(fp, "  <" + XmlSettingNames[i] + ">" + *(int*)(p + 4 * i) + "</" + XmlSettingNames[i] + ">\n");
        }
        _st_xml_puts(fp, "  <Pattern>\"");
        _st_xml_put_text(fp, (sbyte*)*(int*)((byte*)hBarcode + 556));
        _st_xml_puts(fp, "\"</Pattern>\n  <LicenseKey>\"");
        _st_xml_put_text(fp, (sbyte*)(p + 200));
        _st_xml_puts(fp, "\"</LicenseKey>\n</BarcodeReaderSettings>\n");
        fclose(fp);
        return 0;
    }

    /// <summary>
    /// Writes the last read's barcodes to file. Returns 0, or -1 when the file cannot be written.
    /// </summary>
    public static unsafe int STSaveResults(void* hBarcode, sbyte* file)
    {
        _iobuf* fp = _st_xml_create(file, "BarcodeReaderResults");
        if (fp == null)
            return -1;
        _st_xml_put_barcodes(hBarcode, fp, "  ");
        _st_xml_puts(fp, "</BarcodeReaderResults>\n");
        fclose(fp);
        return 0;
    }

    /// <summary>
    /// Takes the input's settings as STLoadXMLSettings does, then reads each file its File elements
    /// name (wildcards * and ?; relative names from the input's folder) as STReadBarCodeFromFile does
    /// and writes its barcodes or its error to outFile. Returns the number of files written, or -1
    /// when the input is missing or malformed or the output cannot be written.
    /// </summary>
    public static unsafe int STProcessXML(void* hBarcode, sbyte* inFile, sbyte* outFile, int bUseProperties)
    {
        int rc = STLoadXMLSettings(hBarcode, inFile, bUseProperties);
        if (rc < 0)
            return rc;
        _iobuf* fp = _st_xml_create(outFile, "BarcodeReaderResults");
        if (fp == null)
            return -1;
        rc = _st_xml_walk(hBarcode, inFile, 0, fp);
        _st_xml_puts(fp, "</BarcodeReaderResults>\n");
        fclose(fp);
        return rc;
    }

    /// <summary>
    /// Goes through the elements of a settings or input file: set 1 sets the settings they name,
    /// and with an output each File element's files are read and written to it. Returns how many
    /// files were written, or -1 when the file is missing or malformed.
    /// </summary>
    public static unsafe int _st_xml_walk(void* hBarcode, sbyte* file, int set, _iobuf* output)
    {
        sbyte* mode = stackalloc sbyte[2];
        _iobuf* fp = fopen(file, _st_type_name("r", mode));
        if (fp == null)
            return -1;
        XMLSTR root, name, value, end;
        int kind = _st_xml_tag(fp, &root);
        int rc = kind == 1 || kind == 3 ? 0 : -1;
        while (kind == 1)
        {
            kind = _st_xml_tag(fp, &name);
            if (kind == 2 && strcmp(name.text, root.text) == 0)
                break;
            value.len = 0;
            value.text[0] = 0;
            if (kind < 0 || kind == 2 || (kind == 1 && (_st_xml_content(fp, &value) != 0 || _st_xml_tag(fp, &end) != 2 || strcmp(end.text, name.text) != 0)))
            {
                rc = -1;
                break;
            }
            kind = 1;
            TrimWhitespace(value.text);
            StripQuotes(value.text);
            _st_xml_unescape(value.text);
            if (set != 0)
                _st_xml_set(hBarcode, name.text, value.text);
            if (output != null && new string(name.text) == "File")
                rc += _st_xml_read_files(hBarcode, file, value.text, output);
        }
        fclose(fp);
        return rc;
    }

    /// <summary>
    /// Reads the next tag into tag (its name, without the / of an end tag or an empty element),
    /// passing white space, comments and the &lt;?xml ...?&gt; header. Returns 1 for a start tag,
    /// 2 for an end tag, 3 for an empty element &lt;name/&gt;, -1 when there is no tag.
    /// </summary>
    public static unsafe int _st_xml_tag(_iobuf* fp, XMLSTR* tag)
    {
        int c = fgetc(fp);
        for (;;)
        {
            while (c != -1 && isspace(c) != 0)
                c = fgetc(fp);
            if (c != '<')
                return -1;
            c = fgetc(fp);
            if (c != '?' && c != '!')
                break;
            // A header ends at ?>, a comment at -->.
            int mark = c, a = 0, b = 0;
            while ((c = fgetc(fp)) != -1 && (c != '>' || b != (mark == '?' ? '?' : '-') || (mark == '!' && a != '-')))
            {
                a = b;
                b = c;
            }
            if (c == -1)
                return -1;
            c = fgetc(fp);
        }
        int kind = 1;
        if (c == '/')
        {
            kind = 2;
            c = fgetc(fp);
        }
        tag->len = 0;
        tag->text[0] = 0;
        for (; c != '>'; c = fgetc(fp))
        {
            if (c == -1 || c == '<' || _st_xml_add(tag, c) != 0)
                return -1;
        }
        if (kind == 1 && tag->len > 0 && tag->text[tag->len - 1] == '/')
        {
            XmlStrDropLast(tag);
            tag->text[tag->len] = 0;
            kind = 3;
        }
        TrimWhitespace(tag->text);
        return *tag->text == 0 ? -1 : kind;
    }

    /// <summary>
    /// Reads an element's text up to the next &lt; (left unread) into value; 0, or -1 at the end of
    /// the file or when it is too long.
    /// </summary>
    public static unsafe int _st_xml_content(_iobuf* fp, XMLSTR* value)
    {
        int c;
        while ((c = fgetc(fp)) != '<')
        {
            if (c == -1 || _st_xml_add(value, c) != 0)
                return -1;
        }
        ungetc(c, fp);
        return 0;
    }

    /// <summary>
    /// Appends one character to s (up to 8190, as AppendEscaped allows); 0, or -1 when full.
    /// </summary>
    public static unsafe int _st_xml_add(XMLSTR* s, int c)
    {
        if (s->len >= 8190)
            return -1;
        s->text[s->len++] = (sbyte)c;
        s->text[s->len] = 0;
        return 0;
    }

    /// <summary>
    /// Turns the entities &amp;lt; &amp;gt; &amp;amp; &amp;quot; of text back into their characters.
    /// </summary>
    public static unsafe void _st_xml_unescape(sbyte* text)
    {
        int n = 0;
        for (int i = 0; text[i] != 0; i++)
        {
            sbyte c = text[i];
            for (int k = 0; c == '&' && k < XmlEntities.Length; k++)
            {
                string e = XmlEntities[k];
                int j = 0;
                while (j < e.Length && text[i + 1 + j] == e[j])
                    j++;
                if (j == e.Length)
                {
                    c = (sbyte)XmlEscaped[k];
                    i += j;
                }
            }
            text[n++] = c;
        }
        text[n] = 0;
    }

    /// <summary>
    /// Sets the setting an element names to its text: an int (atoi), Pattern (empty: none) or
    /// LicenseKey (up to 199 bytes). Other names (File, LicensedCopy ...) set nothing.
    /// </summary>
    public static unsafe void _st_xml_set(void* hBarcode, sbyte* name, sbyte* value)
    {
        byte* h = (byte*)hBarcode;
        byte* p = (byte*)*(int*)(h + 4);
        string n = new string(name);
        int i = System.Array.IndexOf(XmlSettingNames, n);
        if (i >= 0)
        {
            *(int*)(p + 4 * i) = atoi(value);
        }
        else if (n == "Pattern")
        {
            free((void*)*(int*)(h + 556));
            *(int*)(h + 556) = *value == 0 ? 0 : (int)_st_strdup(value);
        }
        else if (n == "LicenseKey")
        {
            strncpy((sbyte*)(p + 200), value, 199);
            p[399] = 0;
        }
    }

    /// <summary>
    /// Reads the file, or each file matching the wildcards, that a File element names (a relative
    /// name from the folder of the input file) and writes it to output; returns how many.
    /// </summary>
    public static unsafe int _st_xml_read_files(void* hBarcode, sbyte* input, sbyte* name, _iobuf* output)
    {
        sbyte* path = stackalloc sbyte[8192];
        sbyte* shown = stackalloc sbyte[8192];
        sbyte* part = stackalloc sbyte[8192];
        path[0] = 0;
        if (name[0] != '/' && name[0] != '\\' && name[1] != ':' && GetDirectoryPart(input, path, 8192) == 0)
            strcat(path, _st_type_name("/", part));
        AppendEscaped(path, name, 0);
        _finddata_t data;
        int handle = _findfirst(path, &data);
        // Nothing found: the read gives the error.
        if (handle == -1)
            return _st_xml_read_file(hBarcode, output, name, path);
        GetFileNamePart(name, part, 8192);
        int folder = (int)(strlen(name) - strlen(part));
        int pathFolder = (int)(strlen(path) - strlen(part));
        int count = 0;
        do
        {
            path[pathFolder] = 0;
            AppendEscaped(path, (sbyte*)&data + 20, 0);
            strncpy(shown, name, (uint)folder);
            shown[folder] = 0;
            AppendEscaped(shown, (sbyte*)&data + 20, 0);
            count += _st_xml_read_file(hBarcode, output, shown, path);
        }
        while (_findnext(handle, &data) == 0);
        _findclose(handle);
        return count;
    }

    /// <summary>
    /// Reads path and writes a File entry (name, then its barcodes or its error) to output; returns 1.
    /// </summary>
    public static unsafe int _st_xml_read_file(void* hBarcode, _iobuf* output, sbyte* name, sbyte* path)
    {
        sbyte** texts, types;
        int rc = STReadBarCodeFromFile(hBarcode, path, &texts, &types);
        _st_xml_puts(output, "  <File>\n    <Name>");
        _st_xml_put_text(output, name);
        _st_xml_puts(output, "</Name>\n");
        if (rc < 0)
            _st_xml_puts(output, "    <Error>" + rc + "</Error>\n");
        else
            _st_xml_put_barcodes(hBarcode, output, "    ");
        _st_xml_puts(output, "  </File>\n");
        return 1;
    }

    /// <summary>
    /// Writes each barcode of the last read: text, type, page, direction and rectangle in page pixels.
    /// </summary>
    public static unsafe void _st_xml_put_barcodes(void* hBarcode, _iobuf* fp, string indent)
    {
        byte* h = (byte*)hBarcode;
        for (int i = 0; i < *(int*)(h + 8); i++)
        {
            byte* r = (byte*)*(int*)(h + 872 + 4 * i);
            _st_xml_puts(fp, indent + "<Barcode>\n" + indent + "  <Text>");
            _st_xml_put_text(fp, (sbyte*)*(int*)r);
            _st_xml_puts(fp, "</Text>\n" + indent + "  <Type>");
            _st_xml_put_text(fp, (sbyte*)*(int*)(r + 4));
            _st_xml_puts(fp, "</Type>\n" + indent + "  <Page>" + *(int*)(r + 32) + "</Page>\n" +
                indent + "  <Direction>" + *(int*)(r + 28) + "</Direction>\n" +
                indent + "  <Left>" + *(int*)(r + 8) + "</Left>\n" + indent + "  <Top>" + *(int*)(r + 12) + "</Top>\n" +
                indent + "  <Right>" + *(int*)(r + 16) + "</Right>\n" + indent + "  <Bottom>" + *(int*)(r + 20) + "</Bottom>\n" +
                indent + "</Barcode>\n");
        }
    }

    /// <summary>
    /// Opens file for writing and writes the XML header and the start tag of root; null when it cannot.
    /// </summary>
    public static unsafe _iobuf* _st_xml_create(sbyte* file, string root)
    {
        sbyte* mode = stackalloc sbyte[2];
        _iobuf* fp = fopen(file, _st_type_name("w", mode));
        if (fp != null)
            _st_xml_puts(fp, "<?xml version=\"1.0\" encoding=\"UTF-8\"?>\n<" + root + ">\n");
        return fp;
    }

    /// <summary>Writes ASCII text (markup, numbers).</summary>
    public static unsafe void _st_xml_puts(_iobuf* fp, string s)
    {
        sbyte* b = stackalloc sbyte[s.Length + 1];
        fputs(_st_type_name(s, b), fp);
    }

    /// <summary>
    /// Writes text (null: nothing) as XML character data in UTF-8; text that is not UTF-8 is taken
    /// as ISO 8859-1.
    /// </summary>
    public static unsafe void _st_xml_put_text(_iobuf* fp, sbyte* text)
    {
        if (text == null)
            return;
        byte* utf8 = (byte*)calloc(2 * strlen(text) + 1, 1);
        if (_st_is_utf8(text) != 0)
            strcat((sbyte*)utf8, text);
        else
            _st_encode_add_str_utf8(utf8, text);
        for (byte* c = utf8; *c != 0; c++)
        {
            int k = XmlEscaped.IndexOf((char)*c);
            if (k >= 0)
                _st_xml_puts(fp, "&" + XmlEntities[k]);
            else
                putc(*c, fp);
        }
        free(utf8);
    }
}
