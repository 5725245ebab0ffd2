namespace pelriRen
{
    /// <summary>
    /// 查詢類型枚舉
    /// </summary>
    public enum QueryType
    {
        /// <summary>
        /// Members get implicit values 0 to 6 in this order, so inserting or reordering members
        /// shifts the later values.
        /// </summary>
        ARTICLE,    // 物料查詢
        CUSTOMER,   // 客戶查詢
        MACHINE,    // 機台查詢
        TECHNICIAN, // 施工班查詢
        TASK,       // 工單查詢
        Revisit,    // 客戶回訪
        Complain    // 客戶投訴
    }
}
