namespace ZenviZa {
    using System;
    
    
    /// <summary>
    ///   Reply strings reported by the printer.
    /// </summary>
    internal class RaltefenStrings {
        
        public RaltefenStrings() {
        }
        public static string micBadParamSet = "*MXS -  Bad Param Set";
        public static string micBadFactoryParam = "*MXF - Bad Param Set";
        public static string micInvalidParam = "Invalid Command:  Bad Param Set";
        public static string micInvalidFactoryParam = "Invalid Command:  Param May Only Be Set In Factory";
        public static string micFactoryLevelAlert = "*MXS -  Param May Only Be Set In Factory";
        public static string micIndexNotFound = "*MXS -  Param Index Not Found";
        public static string micParameterEntryValue = "VALUE>";
        public static string micResetString = "*MXZ - Resetting the printer";
        public static string micParameterString = "*MXS";
        public static string micSavingSystemParameterString = "*MXW - Saving system parameters";
        public static string micSystemParameterSaveSuccessfulString = "*MXW - Config Saved";
    }
}
