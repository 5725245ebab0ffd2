namespace pelriRen
{
    /// <summary>
    /// SQL查詢字符串常量類
    /// </summary>
    public static class ConstSqlQueryString
    {
        // 客戶查詢SQL
        public const string CustomerSearch = "select top 1000 * from customer {0} order by customer_no";

        // 機台查詢SQL
        public const string MachineSearch = "select top 1000 * from vMachineSearch {0} order by machine_no";

        // 施工班查詢SQL
        public const string TechnicianSearch = "select top 1000 * from technician {0} order by technician_no";

        // 客戶關鍵字查詢SQL
        public const string CustomerSearch2 = "select top 1000 * from customer where customer_no like @keyword or customer_name like @keyword or address like @keyword or contact like @keyword or phone like @keyword or mobile like @keyword order by customer_no";

        // 物料查詢SQL (空)
        public const string ArticleSearch = "";

        // 工單查詢SQL
        public const string TaskSearch = "select top 1000 * from vTaskSearch {0} order by task_no desc";

        // 檢查客戶是否存在SQL
        public const string ExistsCustomerNo = "select 1 from customer where customer_no = @customer_no";

        // 檢查機台是否存在SQL
        public const string ExistsMachineNo = "select 1 from machine where machine_no = @machine_no";

        // 檢查工單是否存在SQL
        public const string ExistsTaskNo = "select 1 from task where task_no = @task_no";

        // 客戶活動查詢SQL
        public const string CustomerEventSearch = "select top 1000 * from vCustomerEventSearch {0} order by event_no desc";
    }
}
