namespace JalreRex
{
    /// <summary>
    /// The languages MUIHandler chooses from the UI culture; en is the fallback.
    /// </summary>
    public enum language
    {
        en, nl, fr,
        de, it, ja,
        pt, es, sv,
        sc, tc,
        cs, da,
        fi, el, hu,
        no, pl, ru,
        tr, bg,
        hr, et,
        lv, lt,
        ro, sk,
        sl, kr,
    }

    public enum Messages
    {
        NotSupportedDevice,
        NotSupportedOS,
        DotNetFrameworkRequired,
        NewVersionExists
    }
}
