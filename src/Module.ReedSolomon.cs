internal partial class Module
{
    /// <summary>
    /// Corrects up to rssize wrong words of a Reed-Solomon block over the field GaloisInit built (roots
    /// 2^1 .. 2^(2*rssize), as Data Matrix uses): size words read at sym+v in isize-byte steps,
    /// the first the highest power. GaloisSyndromes gives the syndromes; the error locator comes from the
    /// largest solvable system of its rows, its roots by trying every position, and the error
    /// values from the first syndromes. Returns the number of words corrected, or -1.
    /// </summary>
    public static unsafe int _st_rs_decode(tagDMEC* dmec, byte* sym, int size, int rssize, int isize, int v)
    {
        GaloisSyndromes(dmec, sym, size, rssize, isize, v);
        int* s = (int*)((byte*)dmec + 3068);
        int nonzero = 0;
        for (int j = 0; j < 2 * rssize; j++)
            nonzero |= s[j];
        if (nonzero == 0)
            return 0;
        int* a = stackalloc int[37 * 37];
        int* locator = stackalloc int[38];
        int* where = stackalloc int[37];
        for (int nu = rssize; nu > 0; nu--)
        {
            // Rows r of GaloisSyndromes's table hold S_r .. S_(r+rssize): the locator's system for nu errors.
            for (int r = 0; r < nu; r++)
            {
                int* row = (int*)((byte*)dmec + 4092 + 148 * r);
                for (int c = 0; c < nu; c++)
                    a[r * 37 + c] = row[c];
                a[r * 37 + nu] = row[nu];
            }
            if (_st_gf_solve(dmec, a, nu) != 0)
                continue;
            // a[r*37+nu] now holds Lambda_(nu-r).
            locator[0] = 1;
            for (int r = 0; r < nu; r++)
                locator[nu - r] = a[r * 37 + nu];
            int found = 0;
            for (int k = 0; k < size && found <= nu; k++)
            {
                // Word k stands at power size-1-k; GaloisSyndromes scales each syndrome one power up, so its
                // locator is 2^(size-k), a root of Lambda at its inverse.
                int inverse = *(int*)((byte*)dmec + 4 * ((255 - (size - k) % 255) % 255));
                int sum = 0, power = 1;
                for (int i = 0; i <= nu; i++)
                {
                    sum ^= GaloisMultiply(dmec, locator[i], power);
                    power = GaloisMultiply(dmec, power, inverse);
                }
                if (sum == 0)
                {
                    if (found < nu)
                        where[found] = k;
                    found++;
                }
            }
            if (found != nu)
                return -1;
            // Error values: sum over errors of e_i * X_i^(j+1) = S_j for j < nu.
            for (int j = 0; j < nu; j++)
            {
                for (int i = 0; i < nu; i++)
                {
                    int x = *(int*)((byte*)dmec + 4 * ((size - where[i]) % 255));
                    int power = x;
                    for (int t = 0; t < j; t++)
                        power = GaloisMultiply(dmec, power, x);
                    a[j * 37 + i] = power;
                }
                a[j * 37 + nu] = s[j];
            }
            if (_st_gf_solve(dmec, a, nu) != 0)
                return -1;
            for (int i = 0; i < nu; i++)
                sym[v + where[i] * isize] ^= (byte)a[i * 37 + nu];
            return nu;
        }
        return -1;
    }

    /// <summary>
    /// Gauss-Jordan elimination over GF(256) of n equations in rows of 37 ints, the right-hand
    /// side in column n; the solution is left in column n. Returns -1 when singular.
    /// </summary>
    public static unsafe int _st_gf_solve(tagDMEC* dmec, int* a, int n)
    {
        for (int c = 0; c < n; c++)
        {
            int pivot = c;
            while (pivot < n && a[pivot * 37 + c] == 0)
                pivot++;
            if (pivot == n)
                return -1;
            for (int k = 0; k <= n; k++)
            {
                int t = a[c * 37 + k];
                a[c * 37 + k] = a[pivot * 37 + k];
                a[pivot * 37 + k] = t;
            }
            int d = a[c * 37 + c];
            for (int k = 0; k <= n; k++)
                a[c * 37 + k] = GaloisDivide(dmec, a[c * 37 + k], d);
            for (int r = 0; r < n; r++)
            {
                int f = a[r * 37 + c];
                if (r == c || f == 0)
                    continue;
                for (int k = 0; k <= n; k++)
                    a[r * 37 + k] ^= GaloisMultiply(dmec, f, a[c * 37 + k]);
            }
        }
        return 0;
    }
}
