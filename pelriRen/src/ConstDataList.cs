namespace pelriRen
{
    /// <summary>
    /// 常量資料類
    /// </summary>
    public static class ConstDataList
    {
        // 客戶相關常量
        public const string Area = "901"; // 地區代碼
        /// <summary>
        /// These are const, so each string value is copied into every assembly that uses it, and
        /// changing one means rebuilding those assemblies.
        /// </summary>
        public const string CustomerSortGroup1 = "101"; // 客戶分類1
        public const string CustomerSortGroup2 = "102"; // 客戶分類2
        public const string CustomerSortGroup3 = "103"; // 客戶分類3
        public const string CustomerSortGroup4 = "104"; // 客戶分類4
        public const string CustomerSortGroup5 = "105"; // 客戶分類5

        // 機台相關常量
        public const string MachineSortGroup1 = "201"; // 機台分類1
        public const string MachineSortGroup2 = "202"; // 機台分類2
        public const string MachineSortGroup3 = "203"; // 機台分類3
        public const string MachineSortGroup4 = "204"; // 機台分類4
        public const string MachineSortGroup5 = "205"; // 機台分類5
        public const string MachineModel = "206"; // 機台型號

        // 施工班相關常量
        public const string TechnicianSortGroup1 = "301"; // 施工班分類1
        public const string TechnicianSortGroup2 = "302"; // 施工班分類2
        public const string TechnicianSortGroup3 = "303"; // 施工班分類3
        public const string TechnicianSortGroup4 = "304"; // 施工班分類4
        public const string TechnicianSortGroup5 = "305"; // 施工班分類5

        // 症狀和處置碼相關常量
        public const string SymptomCode1 = "401"; // 症狀碼1
        public const string SymptomCode2 = "402"; // 症狀碼2
        public const string SymptomCode3 = "403"; // 症狀碼3
        public const string ActionCode1 = "404"; // 處置碼1
        public const string ActionCode2 = "405"; // 處置碼2
        public const string ActionCode3 = "406"; // 處置碼3

        // 工單相關常量
        public const string TaskSourceType = "407"; // 工單來源類型
        /// <summary>
        /// The task codes continue the 4xx run after 406 instead of starting a new hundred, so 407
        /// and 408 sit beside the symptom and action codes.
        /// </summary>
        public const string TaskStatus = "408"; // 工單狀態
    }
}
