namespace WelraVan
{
    using System.Runtime.InteropServices;
    
    /// <summary>
    /// Aliases share values: MAXIMIZE and SHOWMAXIMIZED are both 3. SW_HIDE is 0, the default for
    /// this enum.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("29D51673-4887-419B-BB79-CA2990049C6F")]
    public enum EShowHelpWindowPos : int
    {

        SW_HIDE = 0,

        SW_MAXIMIZE = 3,

        SW_MINIMIZE = 6,

        SW_SHOW = 5,

        SW_SHOWMAXIMIZED = 3,

        SW_SHOWMINIMIZED = 2,

        SW_SHOWMINNOACTIVE = 7,

        SW_SHOWNA = 8,

        SW_SHOWNOACTIVATE = 4,

        SW_SHOWNORMAL = 1,
    }
}
