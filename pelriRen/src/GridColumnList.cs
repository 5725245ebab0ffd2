/*
 * Builds the column layouts for the program's data grids. Each public static method creates a new
 * list of DataGridViewColumnDataContract entries, sets each entry's ColumnType, bound DataField,
 * header Title and Width, and returns the list with entries in the order they were added.
 * DataGridViewColumnDataContract and ColumnType are named without qualification through the static
 * import of MyDataGridView. The methods share no state and need no particular call order. Several
 * layouts mix visible entries with Chinese headers and zero-width entries whose Title repeats the
 * DataField, and in every method only the final entry sets IsLastColumn to true.
 */
using System.Collections.Generic;
using static pelriRen.MyDataGridView;

namespace pelriRen
{
    /// <summary>
    /// 数据列配置类
    /// </summary>
    public static class GridColumnList
    {
        /// <summary>
        /// 查询条件表列配置集
        /// </summary>
        /// <returns></returns>
        public static List<DataGridViewColumnDataContract> QueryContentColumns()
        {
            // A new list is allocated on every call, so two grids built from this method never
            // share entry objects, and a caller may change one grid's entries without touching
            // another's. The order of the Add calls below is the order of the entries in the
            // returned list.
            List<DataGridViewColumnDataContract> columns = new List<DataGridViewColumnDataContract>();

            // 列ID
            DataGridViewColumnDataContract col_wildcard = new DataGridViewColumnDataContract();
            // The wildcard entry comes first with a width of zero. Its Title repeats its
            // DataField, while the visible entries in this file carry Chinese headers.
            col_wildcard.ColumnType = ColumnType.STRING;
            col_wildcard.DataField = "wildcard";
            col_wildcard.Title = "wildcard";
            col_wildcard.Width = 0;
            columns.Add(col_wildcard);
            
            // 字段名
            DataGridViewColumnDataContract col_FIELD_NAME = new DataGridViewColumnDataContract();
            // field_name is also set to zero width. Of the four entries, only field_title and
            // field_value have non-zero widths, 150 each, for 300 in total.
            col_FIELD_NAME.ColumnType = ColumnType.STRING;
            col_FIELD_NAME.DataField = "field_name";
            col_FIELD_NAME.Title = "字段";
            col_FIELD_NAME.Width = 0;
            columns.Add(col_FIELD_NAME);

            // 字段标题
            DataGridViewColumnDataContract col_FIELD_TITLE = new DataGridViewColumnDataContract();
            col_FIELD_TITLE.ColumnType = ColumnType.STRING;
            col_FIELD_TITLE.DataField = "field_title";
            col_FIELD_TITLE.Title = "条件";
            col_FIELD_TITLE.Width = 150;
            // field_title is the only entry in this file that sets IsReadOnly. field_value, the
            // entry beside it, leaves the flag unset.
            col_FIELD_TITLE.IsReadOnly =true;
            columns.Add(col_FIELD_TITLE);

            // 字段值
            DataGridViewColumnDataContract col_FIELD_VALUE = new DataGridViewColumnDataContract();
            col_FIELD_VALUE.ColumnType = ColumnType.STRING;
            col_FIELD_VALUE.DataField = "field_value";
            col_FIELD_VALUE.Title = "值";
            // Only the final entry of each list turns IsLastColumn on. An entry appended after
            // this one would need the flag, and this entry would no longer be final.
            col_FIELD_VALUE.IsLastColumn = true;
            col_FIELD_VALUE.Width = 150;
            columns.Add(col_FIELD_VALUE);

            // The local list is handed straight to the caller, and no field keeps a reference to
            // it, so the caller owns it from here on.
            return columns;
        }

        /// <summary>
        /// 基础数据表列配置
        /// </summary>
        /// <returns></returns>
        public static List<DataGridViewColumnDataContract> DataListColumns()
        {
            // Three entries in this order: code, DESCRIPTION, Row_No. Their widths, 80 + 200 +
            // 100, add up to 380.
            List<DataGridViewColumnDataContract> columns = new List<DataGridViewColumnDataContract>();

            // 代码
            DataGridViewColumnDataContract col_code = new DataGridViewColumnDataContract();
            col_code.ColumnType = ColumnType.STRING;
            col_code.DataField = "code";
            col_code.Title = "编码";
            col_code.Width = 80;
            // code is the only entry in the file that pairs EmptyError with an ErrorTip text. The
            // other entries that set EmptyError set that flag alone.
            col_code.EmptyError = true;
            col_code.ErrorTip = "不能是空值！";
            columns.Add(col_code);
            
            // 描述
            DataGridViewColumnDataContract col_description = new DataGridViewColumnDataContract();
            col_description.ColumnType = ColumnType.STRING;
            // This DataField is written in upper case, unlike most field names here, and it is
            // passed through exactly as written.
            col_description.DataField = "DESCRIPTION";
            col_description.Title = "描述";
            // The middle entries of most layouts set IsLastColumn to false explicitly, while some
            // entries leave it unset. In either case, only the final entry sets it to true.
            col_description.IsLastColumn = false;
            col_description.Width = 200;
            columns.Add(col_description);

            // 排序
            DataGridViewColumnDataContract col_sort = new DataGridViewColumnDataContract();
            // Row_No is the only entry in the file typed INT. Every other entry is STRING, except
            // closed in WechatMsgColumns, which is CHECKBOX.
            col_sort.ColumnType = ColumnType.INT;
            col_sort.DataField = "Row_No";
            col_sort.Title = "排序";
            col_sort.IsLastColumn = true;
            col_sort.Width = 100;
            columns.Add(col_sort);
            
            // Same ownership as the other methods: the caller receives the only reference to this
            // list.
            return columns;
        }

        /// <summary>
        /// 客户联系人列表列配置
        /// </summary>
        /// <returns></returns>
        public static List<DataGridViewColumnDataContract> CustomerContactColumns()
        {
            // Five entries, all with non-zero widths of 80, 200, 100, 100 and 100, totalling 580.
            // Unlike the query-result layouts, this layout has no zero-width entry.
            List<DataGridViewColumnDataContract> columns = new List<DataGridViewColumnDataContract>();

            // 联系人
            DataGridViewColumnDataContract col_contact_name = new DataGridViewColumnDataContract();
            col_contact_name.ColumnType = ColumnType.STRING;
            col_contact_name.DataField = "contact_name";
            col_contact_name.Title = "联系人";
            col_contact_name.Width = 80;
            // contact_name sets EmptyError but, unlike code in DataListColumns, gives no ErrorTip
            // text.
            col_contact_name.EmptyError = true;
            columns.Add(col_contact_name);

            // 职务
            DataGridViewColumnDataContract col_contact_position = new DataGridViewColumnDataContract();
            col_contact_position.ColumnType = ColumnType.STRING;
            col_contact_position.DataField = "contact_position";
            col_contact_position.Title = "职务";
            col_contact_position.IsLastColumn = false;
            col_contact_position.Width = 200;
            columns.Add(col_contact_position);

            // 联系电话
            DataGridViewColumnDataContract col_phone = new DataGridViewColumnDataContract();
            col_phone.ColumnType = ColumnType.STRING;
            // phone and mobile are bound as two separate fields. The same two field names appear
            // again in the customer, machine and technician result layouts.
            col_phone.DataField = "phone";
            col_phone.Title = "联系电话";
            col_phone.IsLastColumn = false;
            col_phone.Width = 100;
            columns.Add(col_phone);

            // 联系手机
            DataGridViewColumnDataContract col_mobile = new DataGridViewColumnDataContract();
            col_mobile.ColumnType = ColumnType.STRING;
            col_mobile.DataField = "mobile";
            col_mobile.Title = "联系手机";
            col_mobile.IsLastColumn = false;
            col_mobile.Width = 100;
            columns.Add(col_mobile);

            // 备注信息
            DataGridViewColumnDataContract col_remark = new DataGridViewColumnDataContract();
            col_remark.ColumnType = ColumnType.STRING;
            col_remark.DataField = "remark";
            col_remark.Title = "备注信息";
            // remark closes this list and carries IsLastColumn. The machine layout below binds its
            // remark-style entry to a different field name, Information.
            col_remark.IsLastColumn = true;
            col_remark.Width = 100;
            columns.Add(col_remark);

            return columns;
        }

        /// <summary>
        /// 客户设备列表列配置
        /// </summary>
        /// <returns></returns>
        public static List<DataGridViewColumnDataContract> CustomerMachineColumns()
        {
            // Six entries. The zero-width obj_no comes first, then five visible entries whose
            // widths, 80 + 100 + 80 + 100 + 200, add up to 560.
            List<DataGridViewColumnDataContract> columns = new List<DataGridViewColumnDataContract>();

            // 设备序列号
            DataGridViewColumnDataContract col_obj_no = new DataGridViewColumnDataContract();
            col_obj_no.ColumnType = ColumnType.STRING;
            // obj_no appears in nine of the twelve layouts in this file. In every one it has Width
            // 0 and a Title equal to its field name. It is absent only from QueryContentColumns,
            // DataListColumns and CustomerContactColumns.
            col_obj_no.DataField = "obj_no";
            col_obj_no.Title = "obj_no";
            col_obj_no.Width = 0;
            columns.Add(col_obj_no);
            
            // 设备编号
            DataGridViewColumnDataContract col_machine_no = new DataGridViewColumnDataContract();
            col_machine_no.ColumnType = ColumnType.STRING;
            col_machine_no.DataField = "machine_no";
            col_machine_no.Title = "设备编号";
            col_machine_no.Width = 80;
            // EmptyError falls on machine_no, the second entry, because the zero-width obj_no is
            // placed before it.
            col_machine_no.EmptyError = true;
            columns.Add(col_machine_no);

            // 型号
            DataGridViewColumnDataContract col_model_type = new DataGridViewColumnDataContract();
            col_model_type.ColumnType = ColumnType.STRING;
            // This model entry binds model_description. The machine, task and statistics layouts
            // bind model_type for their model entries instead.
            col_model_type.DataField = "model_description";
            col_model_type.Title = "型号";
            col_model_type.IsLastColumn = false;
            col_model_type.Width = 100;
            columns.Add(col_model_type);

            // 安装日期
            DataGridViewColumnDataContract col_installation_date = new DataGridViewColumnDataContract();
            // installation_date is typed STRING, as are the other date fields in the file:
            // received_date, event_start and obj_date.
            col_installation_date.ColumnType = ColumnType.STRING;
            col_installation_date.DataField = "installation_date";
            col_installation_date.Title = "安装日期";
            col_installation_date.IsLastColumn = false;
            col_installation_date.Width = 80;
            columns.Add(col_installation_date);

            // 地点
            DataGridViewColumnDataContract col_location = new DataGridViewColumnDataContract();
            col_location.ColumnType = ColumnType.STRING;
            col_location.DataField = "location";
            col_location.Title = "地点";
            col_location.IsLastColumn = false;
            col_location.Width = 100;
            columns.Add(col_location);

            // 备注信息
            DataGridViewColumnDataContract col_remark = new DataGridViewColumnDataContract();
            col_remark.ColumnType = ColumnType.STRING;
            // Information is spelled with a capital letter here. QueryResultCustomerColumns and
            // QueryResultMachineColumns bind the lower-case information, and there at zero width.
            col_remark.DataField = "Information";
            col_remark.Title = "备注信息";
            col_remark.IsLastColumn = true;
            col_remark.Width = 200;
            columns.Add(col_remark);

            // The six entries are returned in the order they were added, with obj_no at index 0.
            return columns;
        }

        /// <summary>
        /// 查看客户列表列配置
        /// </summary>
        /// <returns></returns>
        public static List<DataGridViewColumnDataContract> QueryResultCustomerColumns()
        {
            // Ten entries. customer_no comes first, followed by the zero-width information and
            // obj_no, then seven more visible entries ending with address. The eight visible
            // widths add up to 850: 80 + 150 + 80 + 80 + 80 + 100 + 80 + 200.
            List<DataGridViewColumnDataContract> columns = new List<DataGridViewColumnDataContract>();

            // 编号
            DataGridViewColumnDataContract col_customer_no = new DataGridViewColumnDataContract();
            col_customer_no.ColumnType = ColumnType.STRING;
            col_customer_no.DataField = "customer_no";
            col_customer_no.Title = "客户编号";
            col_customer_no.Width = 80;
            // customer_no, the first entry, is the one flagged with EmptyError in this layout.
            col_customer_no.EmptyError = true;
            columns.Add(col_customer_no);

            // 备注信息information
            DataGridViewColumnDataContract col_information = new DataGridViewColumnDataContract();
            col_information.ColumnType = ColumnType.STRING;
            // information and obj_no sit between customer_no and customer_name at zero width, with
            // Titles that repeat their field names.
            col_information.DataField = "information";
            col_information.Title = "information";
            col_information.Width = 0;
            columns.Add(col_information);

            // 序列号-备用
            DataGridViewColumnDataContract col_obj_no = new DataGridViewColumnDataContract();
            col_obj_no.ColumnType = ColumnType.STRING;
            col_obj_no.DataField = "obj_no";
            col_obj_no.Title = "obj_no";
            col_obj_no.Width = 0;
            columns.Add(col_obj_no);

            // 名称
            DataGridViewColumnDataContract col_customer_name = new DataGridViewColumnDataContract();
            col_customer_name.ColumnType = ColumnType.STRING;
            col_customer_name.DataField = "customer_name";
            col_customer_name.Title = "客户名";
            col_customer_name.IsLastColumn = false;
            // customer_name is the widest entry in this layout apart from address, at 150.
            col_customer_name.Width = 150;
            columns.Add(col_customer_name);

            // 联系人
            DataGridViewColumnDataContract col_contact = new DataGridViewColumnDataContract();
            col_contact.ColumnType = ColumnType.STRING;
            col_contact.DataField = "contact";
            col_contact.Title = "联系人";
            col_contact.IsLastColumn = false;
            col_contact.Width = 80;
            columns.Add(col_contact);
            // 电话
            DataGridViewColumnDataContract col_phone = new DataGridViewColumnDataContract();
            col_phone.ColumnType = ColumnType.STRING;
            col_phone.DataField = "phone";
            col_phone.Title = "联系电话";
            col_phone.IsLastColumn = false;
            col_phone.Width = 80;
            columns.Add(col_phone);
            // 手机
            DataGridViewColumnDataContract col_mobile = new DataGridViewColumnDataContract();
            col_mobile.ColumnType = ColumnType.STRING;
            col_mobile.DataField = "mobile";
            col_mobile.Title = "手机";
            col_mobile.IsLastColumn = false;
            col_mobile.Width = 80;
            columns.Add(col_mobile);

            // 传真
            DataGridViewColumnDataContract col_fax = new DataGridViewColumnDataContract();
            col_fax.ColumnType = ColumnType.STRING;
            // fax, like contact and area, is a visible entry here but a zero-width entry in
            // QueryResultMachineColumns.
            col_fax.DataField = "fax";
            col_fax.Title = "传真";
            col_fax.IsLastColumn = false;
            col_fax.Width = 100;
            columns.Add(col_fax);
            
            // 区域
            DataGridViewColumnDataContract col_area = new DataGridViewColumnDataContract();
            col_area.ColumnType = ColumnType.STRING;
            col_area.DataField = "area";
            col_area.Title = "区域";
            col_area.IsLastColumn = false;
            col_area.Width = 80;
            columns.Add(col_area);
            // 地址
            DataGridViewColumnDataContract col_address = new DataGridViewColumnDataContract();
            col_address.ColumnType = ColumnType.STRING;
            col_address.DataField = "address";
            col_address.Title = "联系地址";
            // address, at width 200, closes the list and holds the only IsLastColumn set to true.
            col_address.IsLastColumn = true;
            col_address.Width = 200;
            columns.Add(col_address);
           
            return columns;
        }
        /// <summary>
        /// 设备查询结果列配置
        /// </summary>
        /// <returns></returns>
        public static List<DataGridViewColumnDataContract> QueryResultMachineColumns()
        {
            // Fifteen entries: machine_no, the zero-width obj_no, model_type, six zero-width
            // customer fields, then six visible customer and assignment entries ending with
            // address. The eight visible widths add up to 630: 70 + 100 + 80 + 70 + 70 + 80 + 60 +
            // 100.
            List<DataGridViewColumnDataContract> columns = new List<DataGridViewColumnDataContract>();

            // 设备编号
            DataGridViewColumnDataContract col_machine_no = new DataGridViewColumnDataContract();
            col_machine_no.ColumnType = ColumnType.STRING;
            col_machine_no.DataField = "machine_no";
            col_machine_no.Title = "设备编号";
            col_machine_no.Width = 70;
            // machine_no is the first entry and the only one here that sets EmptyError.
            // customer_no further down does not.
            col_machine_no.EmptyError = true;
            columns.Add(col_machine_no);

            // 序列号-备用
            DataGridViewColumnDataContract col_obj_no = new DataGridViewColumnDataContract();
            col_obj_no.ColumnType = ColumnType.STRING;
            col_obj_no.DataField = "obj_no";
            col_obj_no.Title = "obj_no";
            col_obj_no.Width = 0;
            columns.Add(col_obj_no);

            // 型号
            DataGridViewColumnDataContract col_model_type = new DataGridViewColumnDataContract();
            col_model_type.ColumnType = ColumnType.STRING;
            // model_type is the field name shared with the task and statistics layouts.
            // CustomerMachineColumns binds model_description instead.
            col_model_type.DataField = "model_type";
            col_model_type.Title = "设备型号";
            col_model_type.IsLastColumn = false;
            col_model_type.Width = 100;
            columns.Add(col_model_type);
             
            // 使用客户-备（customer_obj_no，contact，fax,area,information,customer_information）
            DataGridViewColumnDataContract col_customer_obj_no = new DataGridViewColumnDataContract();
            col_customer_obj_no.ColumnType = ColumnType.STRING;
            col_customer_obj_no.DataField = "customer_obj_no";
            col_customer_obj_no.Title = "customer_obj_no";
            col_customer_obj_no.Width = 0;
            columns.Add(col_customer_obj_no);
            // contact, fax, area and information are visible entries in QueryResultCustomerColumns
            // but have zero width here, with Titles equal to their field names.
            DataGridViewColumnDataContract col_contact = new DataGridViewColumnDataContract();
            col_contact.ColumnType = ColumnType.STRING;
            col_contact.DataField = "contact";
            col_contact.Title = "contact";
            col_contact.Width = 0;
            columns.Add(col_contact);
            DataGridViewColumnDataContract col_fax = new DataGridViewColumnDataContract();
            col_fax.ColumnType = ColumnType.STRING;
            col_fax.DataField = "fax";
            col_fax.Title = "fax";
            col_fax.Width = 0;
            columns.Add(col_fax);
            DataGridViewColumnDataContract col_area = new DataGridViewColumnDataContract();
            col_area.ColumnType = ColumnType.STRING;
            col_area.DataField = "area";
            col_area.Title = "area";
            col_area.Width = 0;
            columns.Add(col_area);
            DataGridViewColumnDataContract col_information = new DataGridViewColumnDataContract();
            col_information.ColumnType = ColumnType.STRING;
            col_information.DataField = "information";
            col_information.Title = "information";
            col_information.Width = 0;
            columns.Add(col_information);
            // customer_information is a separate field from information above. Both are kept at
            // zero width.
            DataGridViewColumnDataContract col_customer_information = new DataGridViewColumnDataContract();
            col_customer_information.ColumnType = ColumnType.STRING;
            col_customer_information.DataField = "customer_information";
            col_customer_information.Title = "customer_information";
            col_customer_information.Width = 0;
            columns.Add(col_customer_information);


            // 客户
            DataGridViewColumnDataContract col_customer_no = new DataGridViewColumnDataContract();
            // From this entry on, the customer fields have non-zero widths. customer_no sets no
            // EmptyError here, because that flag is held by machine_no.
            col_customer_no.ColumnType = ColumnType.STRING;
            col_customer_no.DataField = "customer_no";
            col_customer_no.Title = "客户编号";
            col_customer_no.IsLastColumn = false;
            col_customer_no.Width = 80;
            columns.Add(col_customer_no);
            DataGridViewColumnDataContract col_customer_name = new DataGridViewColumnDataContract();
            col_customer_name.ColumnType = ColumnType.STRING;
            col_customer_name.DataField = "customer_name";
            col_customer_name.Title = "客户名称";
            col_customer_name.IsLastColumn = false;
            col_customer_name.Width = 70;
            // The Title of customer_name here differs from the one used for the same field in
            // QueryResultCustomerColumns, although the DataField is the same.
            columns.Add(col_customer_name);
            // 电话
            DataGridViewColumnDataContract col_phone = new DataGridViewColumnDataContract();
            col_phone.ColumnType = ColumnType.STRING;
            col_phone.DataField = "phone";
            col_phone.Title = "联系电话";
            col_phone.IsLastColumn = false;
            col_phone.Width = 70;
            columns.Add(col_phone);
            // 手机
            DataGridViewColumnDataContract col_mobile = new DataGridViewColumnDataContract();
            col_mobile.ColumnType = ColumnType.STRING;
            col_mobile.DataField = "mobile";
            col_mobile.Title = "手机";
            col_mobile.IsLastColumn = false;
            col_mobile.Width = 80;
            columns.Add(col_mobile);
            
            // 分配给
            DataGridViewColumnDataContract col_technician_no = new DataGridViewColumnDataContract();
            col_technician_no.ColumnType = ColumnType.STRING;
            // technician_no, at width 60, is the narrowest visible entry in this layout. The
            // technician layout uses the same field name as its first entry, and there it is
            // flagged with EmptyError.
            col_technician_no.DataField = "technician_no";
            col_technician_no.Title = "责任人";
            col_technician_no.IsLastColumn = false;
            col_technician_no.Width = 60;
            columns.Add(col_technician_no);
            DataGridViewColumnDataContract col_address = new DataGridViewColumnDataContract();
            col_address.ColumnType = ColumnType.STRING;
            col_address.DataField = "address";
            col_address.Title = "联系地址";
            // address closes the list and carries IsLastColumn, at width 100 rather than the 200
            // used in the customer layout.
            col_address.IsLastColumn = true;
            col_address.Width = 100;
            columns.Add(col_address);

            return columns;
        }
        /// <summary>
        /// 查看技师查询结果列配置
        /// </summary>
        /// <returns></returns>
        public static List<DataGridViewColumnDataContract> QueryResultTechnicianColumns()
        {
            // Six entries: technician_no, the zero-width obj_no, then name, phone, mobile and
            // area. The visible widths add up to 420: 80 + 80 + 80 + 80 + 100.
            List<DataGridViewColumnDataContract> columns = new List<DataGridViewColumnDataContract>();

            // 工号
            DataGridViewColumnDataContract col_technician_no = new DataGridViewColumnDataContract();
            col_technician_no.ColumnType = ColumnType.STRING;
            col_technician_no.DataField = "technician_no";
            col_technician_no.Title = "员工编号";
            col_technician_no.Width = 80;
            // technician_no is the first entry and the only one here that sets EmptyError.
            col_technician_no.EmptyError = true;
            columns.Add(col_technician_no);

            // 序列号-备用
            DataGridViewColumnDataContract col_obj_no = new DataGridViewColumnDataContract();
            col_obj_no.ColumnType = ColumnType.STRING;
            col_obj_no.DataField = "obj_no";
            col_obj_no.Title = "obj_no";
            col_obj_no.Width = 0;
            columns.Add(col_obj_no);

            // 名称
            DataGridViewColumnDataContract col_technician_name = new DataGridViewColumnDataContract();
            col_technician_name.ColumnType = ColumnType.STRING;
            col_technician_name.DataField = "technician_name";
            // Like the other key-and-name pairs in this file, technician_no and technician_name
            // are bound as separate fields.
            col_technician_name.Title = "姓名";
            col_technician_name.IsLastColumn = false;
            col_technician_name.Width = 80;
            columns.Add(col_technician_name);
            // 电话
            DataGridViewColumnDataContract col_phone = new DataGridViewColumnDataContract();
            col_phone.ColumnType = ColumnType.STRING;
            col_phone.DataField = "phone";
            col_phone.Title = "联系电话";
            col_phone.IsLastColumn = false;
            col_phone.Width = 80;
            columns.Add(col_phone);
            // 手机
            DataGridViewColumnDataContract col_mobile = new DataGridViewColumnDataContract();
            col_mobile.ColumnType = ColumnType.STRING;
            col_mobile.DataField = "mobile";
            col_mobile.Title = "手机";
            col_mobile.IsLastColumn = false;
            col_mobile.Width = 80;
            columns.Add(col_mobile);
            // 责任区域
            DataGridViewColumnDataContract col_area = new DataGridViewColumnDataContract();
            col_area.ColumnType = ColumnType.STRING;
            col_area.DataField = "area";
            // area ends this list and carries IsLastColumn. The same field name appears in the
            // customer layout under a different Title.
            col_area.Title = "责任区域";
            col_area.IsLastColumn = true;
            col_area.Width = 100;
            columns.Add(col_area);

            return columns;
        }

        /// <summary>
        /// 工单查询列配置
        /// </summary>
        /// <returns></returns>
        public static List<DataGridViewColumnDataContract> QueryResultTaskColumns()
        {
            // Eight entries: task_no, the zero-width obj_no, then six visible entries ending with
            // address. The seven visible widths add up to 620: 90 + 80 + 120 + 80 + 70 + 80 + 100.
            List<DataGridViewColumnDataContract> columns = new List<DataGridViewColumnDataContract>();
            // task_no
            DataGridViewColumnDataContract col_task_no = new DataGridViewColumnDataContract();
            col_task_no.ColumnType = ColumnType.STRING;
            col_task_no.DataField = "task_no";
            col_task_no.Title = "工单号";
            // task_no leads the list but sets no EmptyError, unlike the leading entries of the
            // contact, customer, machine and technician layouts.
            col_task_no.Width = 90;
            columns.Add(col_task_no);

            // obj_no
            DataGridViewColumnDataContract col_obj_no = new DataGridViewColumnDataContract();
            col_obj_no.ColumnType = ColumnType.STRING;
            col_obj_no.DataField = "obj_no";
            col_obj_no.Title = "obj_no";
            col_obj_no.Width = 0;
            columns.Add(col_obj_no);

            // 接单日期received_date
            DataGridViewColumnDataContract col_received_date = new DataGridViewColumnDataContract();
            col_received_date.ColumnType = ColumnType.STRING;
            col_received_date.DataField = "received_date";
            col_received_date.Title = "接单日期";
            col_received_date.IsLastColumn = false;
            col_received_date.Width = 80;
            columns.Add(col_received_date);
            // 故障或请求描述symptom_text
            DataGridViewColumnDataContract col_symptom_text = new DataGridViewColumnDataContract();
            col_symptom_text.ColumnType = ColumnType.STRING;
            col_symptom_text.DataField = "symptom_text";
            col_symptom_text.Title = "故障描述";
            col_symptom_text.IsLastColumn = false;
            // symptom_text is the widest entry in this layout, at 120.
            col_symptom_text.Width = 120;
            columns.Add(col_symptom_text);
            // 客户名称customer_name
            DataGridViewColumnDataContract col_customer_name = new DataGridViewColumnDataContract();
            col_customer_name.ColumnType = ColumnType.STRING;
            col_customer_name.DataField = "customer_name";
            col_customer_name.Title = "客户姓名";
            col_customer_name.IsLastColumn = false;
            col_customer_name.Width = 80;
            columns.Add(col_customer_name);
            // 设备编号machine_no
            DataGridViewColumnDataContract col_machine_no = new DataGridViewColumnDataContract();
            col_machine_no.ColumnType = ColumnType.STRING;
            col_machine_no.DataField = "machine_no";
            col_machine_no.Title = "设备编号";
            col_machine_no.IsLastColumn = false;
            col_machine_no.Width = 70;
            // machine_no is narrower here, at 70, than the 80 it gets in CustomerTaskColumns and
            // TaskStatisticsColumns.
            columns.Add(col_machine_no);
            // 设备型号model_type
            DataGridViewColumnDataContract col_model_type = new DataGridViewColumnDataContract();
            col_model_type.ColumnType = ColumnType.STRING;
            col_model_type.DataField = "model_type";
            col_model_type.Title = "设备型号";
            col_model_type.IsLastColumn = false;
            col_model_type.Width = 80;
            columns.Add(col_model_type);
            // 客户地址address
            DataGridViewColumnDataContract col_address = new DataGridViewColumnDataContract();
            col_address.ColumnType = ColumnType.STRING;
            col_address.DataField = "address";
            col_address.Title = "客户地址";
            col_address.IsLastColumn = true;
            col_address.Width = 100;
            columns.Add(col_address);
            // Returned with task_no at index 0 and obj_no at index 1. The customer task and
            // statistics layouts reverse that order.
            return columns;
        }

        /// <summary>
        /// 客户工单列配置
        /// </summary>
        /// <returns></returns>
        public static List<DataGridViewColumnDataContract> CustomerTaskColumns()
        {
            // Nine entries with obj_no first. The fields overlap those of QueryResultTaskColumns
            // but come in a different order, and action_text is added. The eight visible widths
            // add up to 775: 90 + 105 + 80 + 80 + 80 + 120 + 120 + 100.
            List<DataGridViewColumnDataContract> columns = new List<DataGridViewColumnDataContract>();
            // obj_no
            DataGridViewColumnDataContract col_obj_no = new DataGridViewColumnDataContract();
            col_obj_no.ColumnType = ColumnType.STRING;
            col_obj_no.DataField = "obj_no";
            col_obj_no.Title = "obj_no";
            col_obj_no.Width = 0;
            columns.Add(col_obj_no);

            // task_no
            DataGridViewColumnDataContract col_task_no = new DataGridViewColumnDataContract();
            col_task_no.ColumnType = ColumnType.STRING;
            col_task_no.DataField = "task_no";
            col_task_no.Title = "工单号";
            col_task_no.Width = 90;
            columns.Add(col_task_no);

            // 接单日期received_date
            DataGridViewColumnDataContract col_received_date = new DataGridViewColumnDataContract();
            col_received_date.ColumnType = ColumnType.STRING;
            col_received_date.DataField = "received_date";
            col_received_date.Title = "接单日期";
            col_received_date.IsLastColumn = false;
            // received_date gets width 105 here and in TaskStatisticsColumns, but 80 in
            // QueryResultTaskColumns.
            col_received_date.Width = 105;
            columns.Add(col_received_date);
            // 客户名称customer_name
            DataGridViewColumnDataContract col_customer_name = new DataGridViewColumnDataContract();
            col_customer_name.ColumnType = ColumnType.STRING;
            col_customer_name.DataField = "customer_name";
            col_customer_name.Title = "客户姓名";
            col_customer_name.IsLastColumn = false;
            col_customer_name.Width = 80;
            columns.Add(col_customer_name);
            // 设备编号machine_no
            DataGridViewColumnDataContract col_machine_no = new DataGridViewColumnDataContract();
            col_machine_no.ColumnType = ColumnType.STRING;
            col_machine_no.DataField = "machine_no";
            col_machine_no.Title = "设备编号";
            col_machine_no.IsLastColumn = false;
            col_machine_no.Width = 80;
            columns.Add(col_machine_no);
            // 设备型号model_type
            DataGridViewColumnDataContract col_model_type = new DataGridViewColumnDataContract();
            col_model_type.ColumnType = ColumnType.STRING;
            col_model_type.DataField = "model_type";
            col_model_type.Title = "设备型号";
            col_model_type.IsLastColumn = false;
            col_model_type.Width = 80;
            columns.Add(col_model_type);
            // 故障或请求描述symptom_text
            DataGridViewColumnDataContract col_symptom_text = new DataGridViewColumnDataContract();
            // symptom_text moves here to after the machine entries, whereas QueryResultTaskColumns
            // places it right after received_date.
            col_symptom_text.ColumnType = ColumnType.STRING;
            col_symptom_text.DataField = "symptom_text";
            col_symptom_text.Title = "故障描述";
            col_symptom_text.IsLastColumn = false;
            col_symptom_text.Width = 120;
            columns.Add(col_symptom_text);
            // action_text
            DataGridViewColumnDataContract col_action_text = new DataGridViewColumnDataContract();
            col_action_text.ColumnType = ColumnType.STRING;
            // action_text appears only in this layout and in TaskStatisticsColumns, at width 120
            // in both.
            col_action_text.DataField = "action_text";
            col_action_text.Title = "维修描述";
            col_action_text.IsLastColumn = false;
            col_action_text.Width = 120;
            columns.Add(col_action_text);
            // 客户地址address
            DataGridViewColumnDataContract col_address = new DataGridViewColumnDataContract();
            col_address.ColumnType = ColumnType.STRING;
            col_address.DataField = "address";
            col_address.Title = "客户地址";
            col_address.IsLastColumn = true;
            // address closes the list and holds its only IsLastColumn set to true.
            col_address.Width = 100;
            columns.Add(col_address);
            return columns;
        }

        /// <summary>
        /// 客户事件查询列配置
        /// </summary>
        /// <returns></returns>
        public static List<DataGridViewColumnDataContract> QueryResultCustomerEventColumns()
        {
            // Eight entries: event_no, the zero-width obj_no, then six visible entries ending with
            // event_remark. The seven visible widths add up to 590: 90 + 80 + 80 + 80 + 80 + 80 +
            // 100.
            List<DataGridViewColumnDataContract> columns = new List<DataGridViewColumnDataContract>();
            // event_no
            DataGridViewColumnDataContract col_event_no = new DataGridViewColumnDataContract();
            col_event_no.ColumnType = ColumnType.STRING;
            col_event_no.DataField = "event_no";
            col_event_no.Title = "单号";
            // event_no leads the list at width 90 and, like task_no in the task layouts, sets no
            // EmptyError.
            col_event_no.Width = 90;
            columns.Add(col_event_no);

            // obj_no
            DataGridViewColumnDataContract col_obj_no = new DataGridViewColumnDataContract();
            col_obj_no.ColumnType = ColumnType.STRING;
            col_obj_no.DataField = "obj_no";
            col_obj_no.Title = "obj_no";
            col_obj_no.Width = 0;
            columns.Add(col_obj_no);

            // event_start
            DataGridViewColumnDataContract col_event_start = new DataGridViewColumnDataContract();
            col_event_start.ColumnType = ColumnType.STRING;
            // event_start is typed STRING, like the other date fields in this file.
            col_event_start.DataField = "event_start";
            col_event_start.Title = "事件日期";
            col_event_start.IsLastColumn = false;
            col_event_start.Width = 80;
            columns.Add(col_event_start);
            // customer_no
            DataGridViewColumnDataContract col_customer_no = new DataGridViewColumnDataContract();
            col_customer_no.ColumnType = ColumnType.STRING;
            // customer_no is a visible entry here, in addition to customer_name, as in the
            // customer and machine result layouts.
            col_customer_no.DataField = "customer_no";
            col_customer_no.Title = "客户号";
            col_customer_no.IsLastColumn = false;
            col_customer_no.Width = 80;
            columns.Add(col_customer_no);
            // 客户名称customer_name
            DataGridViewColumnDataContract col_customer_name = new DataGridViewColumnDataContract();
            col_customer_name.ColumnType = ColumnType.STRING;
            col_customer_name.DataField = "customer_name";
            col_customer_name.Title = "客户姓名";
            col_customer_name.IsLastColumn = false;
            col_customer_name.Width = 80;
            columns.Add(col_customer_name);
            // 客户反馈意见customer_feedback
            DataGridViewColumnDataContract col_customer_feedback = new DataGridViewColumnDataContract();
            col_customer_feedback.ColumnType = ColumnType.STRING;
            // customer_feedback and solution share width 80 with most other entries in this
            // layout.
            col_customer_feedback.DataField = "customer_feedback";
            col_customer_feedback.Title = "客户回馈";
            col_customer_feedback.IsLastColumn = false;
            col_customer_feedback.Width = 80;
            columns.Add(col_customer_feedback);
            // 处理措施solution
            DataGridViewColumnDataContract col_solution = new DataGridViewColumnDataContract();
            col_solution.ColumnType = ColumnType.STRING;
            col_solution.DataField = "solution";
            col_solution.Title = "处理措施";
            col_solution.IsLastColumn = false;
            col_solution.Width = 80;
            columns.Add(col_solution);

            // 备注信息event_remark
            DataGridViewColumnDataContract col_event_remark = new DataGridViewColumnDataContract();
            col_event_remark.ColumnType = ColumnType.STRING;
            col_event_remark.DataField = "event_remark";
            col_event_remark.Title = "备注";
            // event_remark is the final entry and the only one here that sets IsLastColumn to
            // true.
            col_event_remark.IsLastColumn = true;
            col_event_remark.Width = 100;
            columns.Add(col_event_remark);
            return columns;
        }

        /// <summary>
        /// 报表统计查询列配置
        /// </summary>
        /// <returns></returns>
        public static List<DataGridViewColumnDataContract> TaskStatisticsColumns()
        {
            // Thirteen entries, the longest list after QueryResultMachineColumns. obj_no comes
            // first at zero width, then twelve visible entries whose widths add up to 1155: 90 +
            // 105 + 100 + 80 + 80 + 120 + 120 + 120 + 80 + 80 + 80 + 100.
            List<DataGridViewColumnDataContract> columns = new List<DataGridViewColumnDataContract>();

            // obj_no
            DataGridViewColumnDataContract col_obj_no = new DataGridViewColumnDataContract();
            col_obj_no.ColumnType = ColumnType.STRING;
            col_obj_no.DataField = "obj_no";
            col_obj_no.Title = "obj_no";
            col_obj_no.Width = 0;
            columns.Add(col_obj_no);

            // task_no
            DataGridViewColumnDataContract col_task_no = new DataGridViewColumnDataContract();
            col_task_no.ColumnType = ColumnType.STRING;
            col_task_no.DataField = "task_no";
            col_task_no.Title = "工单号";
            col_task_no.Width = 90;
            columns.Add(col_task_no);

            // 接单日期received_date
            DataGridViewColumnDataContract col_received_date = new DataGridViewColumnDataContract();
            col_received_date.ColumnType = ColumnType.STRING;
            col_received_date.DataField = "received_date";
            col_received_date.Title = "接单日期";
            col_received_date.IsLastColumn = false; 
            col_received_date.Width = 105;
            columns.Add(col_received_date);
            // customer_name
            DataGridViewColumnDataContract col_customer_name = new DataGridViewColumnDataContract();
            col_customer_name.ColumnType = ColumnType.STRING;
            col_customer_name.DataField = "customer_name";
            col_customer_name.Title = "客户姓名";
            col_customer_name.IsLastColumn = false;
            // customer_name is 100 wide here, wider than the 80 it gets in the two task layouts.
            col_customer_name.Width = 100;
            columns.Add(col_customer_name);
            // 设备编号machine_no
            DataGridViewColumnDataContract col_machine_no = new DataGridViewColumnDataContract();
            col_machine_no.ColumnType = ColumnType.STRING;
            col_machine_no.DataField = "machine_no";
            col_machine_no.Title = "设备编号";
            col_machine_no.IsLastColumn = false;
            col_machine_no.Width = 80;
            columns.Add(col_machine_no);
            // 设备型号model_type
            DataGridViewColumnDataContract col_model_type = new DataGridViewColumnDataContract();
            col_model_type.ColumnType = ColumnType.STRING;
            col_model_type.DataField = "model_type";
            col_model_type.Title = "设备型号";
            col_model_type.IsLastColumn = false;
            col_model_type.Width = 80;
            columns.Add(col_model_type);

            // 故障或请求描述symptom_text
            DataGridViewColumnDataContract col_symptom_text = new DataGridViewColumnDataContract();
            col_symptom_text.ColumnType = ColumnType.STRING;
            col_symptom_text.DataField = "symptom_text";
            col_symptom_text.Title = "故障描述";
            col_symptom_text.IsLastColumn = false;
            col_symptom_text.Width = 120;
            columns.Add(col_symptom_text);

            // 工单备注task_remark
            DataGridViewColumnDataContract col_task_remark = new DataGridViewColumnDataContract();
            col_task_remark.ColumnType = ColumnType.STRING;
            // task_remark appears only in this layout. It sits between symptom_text and
            // action_text, all three at width 120.
            col_task_remark.DataField = "task_remark";
            col_task_remark.Title = "工单备注";
            col_task_remark.IsLastColumn = false;
            col_task_remark.Width = 120;
            columns.Add(col_task_remark);

            // action_text
            DataGridViewColumnDataContract col_action_text = new DataGridViewColumnDataContract();
            col_action_text.ColumnType = ColumnType.STRING;
            col_action_text.DataField = "action_text";
            col_action_text.Title = "维修描述";
            col_action_text.IsLastColumn = false;
            col_action_text.Width = 120;
            columns.Add(col_action_text);
            // 材料收费ARTICLE_CHARGE
            DataGridViewColumnDataContract col_ARTICLE_CHARGE = new DataGridViewColumnDataContract();
            // The three charge entries are typed STRING, not INT like Row_No. Their variables are
            // named in upper case, but each DataField is set in lower case, and only the DataField
            // string is used.
            col_ARTICLE_CHARGE.ColumnType = ColumnType.STRING;
            col_ARTICLE_CHARGE.DataField = "article_charge";
            col_ARTICLE_CHARGE.Title = "材料收费";
            col_ARTICLE_CHARGE.IsLastColumn = false;
            col_ARTICLE_CHARGE.Width = 80;
            columns.Add(col_ARTICLE_CHARGE);
            // 服务收费TASK_CHARGE
            DataGridViewColumnDataContract col_TASK_CHARGE = new DataGridViewColumnDataContract();
            col_TASK_CHARGE.ColumnType = ColumnType.STRING;
            // task_charge follows article_charge and comes before other_charge. This order is the
            // order of the three charge entries in the returned list.
            col_TASK_CHARGE.DataField = "task_charge";
            col_TASK_CHARGE.Title = "服务收费";
            col_TASK_CHARGE.IsLastColumn = false;
            col_TASK_CHARGE.Width = 80;
            columns.Add(col_TASK_CHARGE);
            // 其它收费OTHER_CHARGE
            DataGridViewColumnDataContract col_OTHER_CHARGE = new DataGridViewColumnDataContract();
            col_OTHER_CHARGE.ColumnType = ColumnType.STRING;
            col_OTHER_CHARGE.DataField = "other_charge";
            col_OTHER_CHARGE.Title = "其它收费";
            col_OTHER_CHARGE.IsLastColumn = false;
            col_OTHER_CHARGE.Width = 80;
            columns.Add(col_OTHER_CHARGE);
            // 客户地址address
            DataGridViewColumnDataContract col_address = new DataGridViewColumnDataContract();
            col_address.ColumnType = ColumnType.STRING;
            col_address.DataField = "address";
            col_address.Title = "客户地址";
            col_address.IsLastColumn = true;
            // address closes the statistics list with IsLastColumn, after the three charge
            // entries.
            col_address.Width = 100;
            columns.Add(col_address);
            return columns;
        }

        /// <summary>
        /// 微信消息查询结果列表列配置
        /// </summary>
        /// <returns></returns>
        public static List<DataGridViewColumnDataContract> WechatMsgColumns()
        {
            // Seven entries: obj_no and msg_source at zero width, plus five visible entries whose
            // widths add up to 460: 100 + 80 + 80 + 80 + 120.
            List<DataGridViewColumnDataContract> columns = new List<DataGridViewColumnDataContract>();
            // obj_no
            DataGridViewColumnDataContract col_obj_no = new DataGridViewColumnDataContract();
            col_obj_no.ColumnType = ColumnType.STRING;
            col_obj_no.DataField = "obj_no";
            col_obj_no.Title = "obj_no";
            col_obj_no.Width = 0;
            columns.Add(col_obj_no);

            // 消息日期obj_date
            DataGridViewColumnDataContract col_obj_date = new DataGridViewColumnDataContract();
            col_obj_date.ColumnType = ColumnType.STRING;
            col_obj_date.DataField = "obj_date";
            col_obj_date.Title = "消息日期";
            col_obj_date.IsLastColumn = false;
            // obj_date, the message date, is typed STRING like the other date fields, at width
            // 100.
            col_obj_date.Width = 100;
            columns.Add(col_obj_date);
            // 用户号user_no
            DataGridViewColumnDataContract col_user_no = new DataGridViewColumnDataContract();
            col_user_no.ColumnType = ColumnType.STRING;
            col_user_no.DataField = "user_no";
            col_user_no.Title = "用户号";
            col_user_no.Width = 80;
            // user_no sets no IsLastColumn, so the flag stays at whatever the contract class gives
            // by default.
            columns.Add(col_user_no);
            
            // 消息来源msg_source
            DataGridViewColumnDataContract col_msg_source = new DataGridViewColumnDataContract();
            col_msg_source.ColumnType = ColumnType.STRING;
            col_msg_source.DataField = "msg_source";
            col_msg_source.Title = "msg_source";
            col_msg_source.IsLastColumn = false;
            // msg_source is the second zero-width entry in this layout. Its Title repeats the
            // field name, like the other zero-width entries.
            col_msg_source.Width = 0;
            columns.Add(col_msg_source);
            // 消息类别msg_type
            DataGridViewColumnDataContract col_msg_type = new DataGridViewColumnDataContract();
            col_msg_type.ColumnType = ColumnType.STRING;
            col_msg_type.DataField = "msg_type";
            col_msg_type.Title = "消息类别";
            col_msg_type.IsLastColumn = false;
            col_msg_type.Width = 80;
            columns.Add(col_msg_type);
            // 关闭标识closed
            DataGridViewColumnDataContract col_closed = new DataGridViewColumnDataContract();
            // closed is the only CHECKBOX entry in the file. Every other entry is STRING, apart
            // from the INT Row_No.
            col_closed.ColumnType = ColumnType.CHECKBOX;
            col_closed.DataField = "closed";
            col_closed.Title = "关闭标识";
            col_closed.IsLastColumn = false;
            col_closed.Width = 80;
            columns.Add(col_closed);
            // 消息内容msg
            DataGridViewColumnDataContract col_msg = new DataGridViewColumnDataContract();
            col_msg.ColumnType = ColumnType.STRING;
            col_msg.DataField = "msg";
            col_msg.Title = "消息内容";
            // msg, the message body, is the final entry and carries IsLastColumn at width 120.
            col_msg.IsLastColumn = true;
            col_msg.Width = 120;
            columns.Add(col_msg);
            // The seven entries are returned in the order they were added, with obj_no at index 0.
            return columns;
        }
    }
}
