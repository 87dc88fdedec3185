internal partial class Module {
    /// <summary>
    /// Compares sixteen bytes of the key against fixed values, four at each of offsets 0, 8, 16 and
    /// 24, and returns 1 only if all sixteen match, otherwise 0. Bytes 4–7, 12–15 and 20–23 are
    /// never read, so they may hold anything, but k must point to at least 28 readable bytes.
    /// </summary>
    public static unsafe int CheckKeyD(sbyte* k) {
        int ret = 0;
        if (*k != 75)
            ret = 0;
        else if (*(k + 1) != 81)
            ret = 0;
        else if (*(k + 2) != 86)
            ret = 0;
        else if (*(k + 3) != 53)
            ret = 0;
        else if (*(k + 8) != 52)
            ret = 0;
        else if (*(k + 9) != 73)
            ret = 0;
        else if (*(k + 10) != 74)
            ret = 0;
        else if (*(k + 11) != 66)
            ret = 0;
        else if (*(k + 16) != 57)
            ret = 0;
        else if (*(k + 17) != 55)
            ret = 0;
        else if (*(k + 18) != 83)
            ret = 0;
        else if (*(k + 19) != 81)
            ret = 0;
        else if (*(k + 24) != 77)
            ret = 0;
        else if (*(k + 25) != 77)
            ret = 0;
        else if (*(k + 26) != 53)
            ret = 0;
        else if (*(k + 27) != 77)
            ret = 0;
        else
            ret = 1;

        return ret;
    }

    /// <summary>
    /// Uses the same layout as CheckKeyD with a different set of expected bytes. The else-if chain
    /// stops at the first mismatch, leaving ret at 0, and reaches ret = 1 only after all sixteen
    /// bytes compare equal.
    /// </summary>
    public static unsafe int CheckKeyE(sbyte* k) {
        int ret = 0;
        if (*k != 56)
            ret = 0;
        else if (*(k + 1) != 56)
            ret = 0;
        else if (*(k + 2) != 72)
            ret = 0;
        else if (*(k + 3) != 56)
            ret = 0;
        else if (*(k + 8) != 55)
            ret = 0;
        else if (*(k + 9) != 56)
            ret = 0;
        else if (*(k + 10) != 90)
            ret = 0;
        else if (*(k + 11) != 90)
            ret = 0;
        else if (*(k + 16) != 76)
            ret = 0;
        else if (*(k + 17) != 55)
            ret = 0;
        else if (*(k + 18) != 65)
            ret = 0;
        else if (*(k + 19) != 66)
            ret = 0;
        else if (*(k + 24) != 75)
            ret = 0;
        else if (*(k + 25) != 52)
            ret = 0;
        else if (*(k + 26) != 53)
            ret = 0;
        else if (*(k + 27) != 49)
            ret = 0;
        else
            ret = 1;
        return ret;
    }

    /// <summary>
    /// Returns 0 when the pattern matches anywhere in the barcode text and 1 when it does not,
    /// which is the reverse of a true/false flag. Both arguments are null-terminated byte strings,
    /// and an invalid pattern makes the Regex constructor throw instead of returning.
    /// </summary>
    public static unsafe int regex_check(sbyte* pPattern, sbyte* pBarcode) {
        // Convert sbyte pattern into string
        string str = new string(pPattern);
        System.Text.RegularExpressions.Regex aRegex = new System.Text.RegularExpressions.Regex(str);
        string str2 = new string(pBarcode);
        System.Text.RegularExpressions.Match aMatch = aRegex.Match(str2);
        return aMatch.Success ? 0 : 1;
    }
}
