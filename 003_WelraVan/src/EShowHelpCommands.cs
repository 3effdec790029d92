namespace WelraVan
{
    using System.Runtime.InteropServices;
    
    /// <summary>
    /// Several names share a value: CONTENTS and INDEX are both 3, SETCONTENTS and SETINDEX are
    /// both 5.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("0AE5DA32-050C-4902-97F0-81BE5A7AAE49")]
    public enum EShowHelpCommands : int
    {

        HELP_COMMAND = 258,

        HELP_CONTENTS = 3,

        HELP_CONTEXT = 1,

        HELP_CONTEXTPOPUP = 8,

        HELP_FORCEFILE = 9,

        HELP_HELPONHELP = 4,

        HELP_INDEX = 3,

        HELP_KEY = 257,

        HELP_MULTIKEY = 513,

        HELP_PARTIALKEY = 261,

        HELP_QUIT = 2,

        HELP_SETCONTENTS = 5,

        HELP_SETINDEX = 5,

        HELP_SETWINPOS = 515,

        HELP_FINDER = 11,
    }
}
