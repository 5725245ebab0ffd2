/*
 * Reads, saves, deletes or deactivates customer records and fetches a customer's machines, tasks
 * and combined information, all through stored procedures keyed by the customer Guid. GetCustomer
 * passes the first result table to ParseCustomerData, which builds a CustomerDataContract from its
 * first row. The machine, task and information lookups instead return the procedure's DataSet
 * unchanged, for the caller to read. DeleteCustomer and SetCustomerInactive call the same deletion
 * procedure and differ only in the flag value they pass. Each write reports success as a count
 * above zero in a CallResultDataContract.
 */
using System;
using System.Text;
using System.Data;
using System.Data.SqlClient;

using dorteRen.DataContract;
using Common.SQL;

namespace dorteRen.veldavel
{
    /// <summary>
    /// Customer管理
    /// </summary>
    public class CustomerManager : ManagerBase
    {
        /// <summary>
        /// 获取Customer信息
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public CustomerDataContract GetCustomer(CustomerDataContract request)
        {
            //使用存储过程，传递Guid
            CustomerDataContract result = new CustomerDataContract();

            // Only CustomerGuid is read from the request.
            SqlParameter[] parameters = new SqlParameter[1];
            parameters[0] = new SqlParameter("@customer_obj_no", request.CustomerGuid);
            DataSet dataSetResult = sqlOperater.ExecuteDataSet(CommandType.StoredProcedure, "sp_get_Customer", parameters);

            // When there is no DataSet or no table, the default object from above is returned, so
            // GetCustomer does not return null.
            if (dataSetResult != null && dataSetResult.Tables.Count > 0)
                result = ParseCustomerData(dataSetResult.Tables[0]);

            return result;
        }

        /// <summary>
        /// Copies the first row only; a null or empty table yields a CustomerDataContract with
        /// default values, and any extra rows are ignored.
        /// </summary>
        private CustomerDataContract ParseCustomerData(DataTable dataTable)
        {
            CustomerDataContract result = new CustomerDataContract();
            if (dataTable != null && dataTable.Rows.Count > 0)
            {
                // obj_no is parsed from its text with Guid.Parse, so a cell that is not valid Guid
                // text throws FormatException; every other column here goes through a SqlFunction
                // helper.
                result.CustomerGuid = Guid.Parse(dataTable.Rows[0]["obj_no"].ToString());
                result.CustomerNo = SqlFunction.GetString(dataTable.Rows[0]["customer_no"]);
                result.CustomerName = SqlFunction.GetString(dataTable.Rows[0]["customer_name"]);
                result.Address = SqlFunction.GetString(dataTable.Rows[0]["address"]);
                result.PostalCode = SqlFunction.GetString(dataTable.Rows[0]["postal_code"]);
                result.Website = SqlFunction.GetString(dataTable.Rows[0]["website"]);
                result.Email = SqlFunction.GetString(dataTable.Rows[0]["email"]);


                result.Info01 = SqlFunction.GetString(dataTable.Rows[0]["info_01"]);
                result.Info02 = SqlFunction.GetString(dataTable.Rows[0]["info_02"]);
                result.Information = SqlFunction.GetString(dataTable.Rows[0]["information"]);
                result.Contact = SqlFunction.GetString(dataTable.Rows[0]["contact"]);
                result.Phone = SqlFunction.GetString(dataTable.Rows[0]["phone"]);
                result.Fax = SqlFunction.GetString(dataTable.Rows[0]["fax"]);
                result.Mobile = SqlFunction.GetString(dataTable.Rows[0]["mobile"]);
                result.Area = SqlFunction.GetString(dataTable.Rows[0]["area"]);
                result.Sortgroup1 = SqlFunction.GetString(dataTable.Rows[0]["sortgroup_1"]);
                result.Sortgroup2 = SqlFunction.GetString(dataTable.Rows[0]["sortgroup_2"]);
                result.Sortgroup3 = SqlFunction.GetString(dataTable.Rows[0]["sortgroup_3"]);
                result.Sortgroup4 = SqlFunction.GetString(dataTable.Rows[0]["sortgroup_4"]);
                result.Sortgroup5 = SqlFunction.GetString(dataTable.Rows[0]["sortgroup_5"]);
                result.Creater = SqlFunction.GetString(dataTable.Rows[0]["creater"]);
                // active is read as an int and is sent back by UpdateCustomer as @active, so a
                // contract loaded here and saved unchanged passes the same value back.
                result.Active = SqlFunction.GetInt(dataTable.Rows[0]["active"]);

            }
            return result;
        }

        /// <summary>
        /// 删除指定的Customer
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public CallResultDataContract DeleteCustomer(CustomerDataContract request)
        {
            CallResultDataContract result = new CallResultDataContract();
            // Same procedure as SetCustomerInactive. Here @set_to_inactive is "0" and there it is
            // "1", so that flag value is the only difference between the two calls, and any change
            // to how the procedure handles the flag affects both.
            SqlParameter[] parameters = new SqlParameter[2];
            parameters[0] = new SqlParameter("@customer_obj_no", request.CustomerGuid);
            parameters[1] = new SqlParameter("@set_to_inactive", "0");
            result.Reslut = sqlOperater.ExecuteNonQuery(CommandType.StoredProcedure, "sp_delete_customer", parameters) > 0;

            return result;
        }

        /// <summary>
        /// 将指定的Customer设为停用
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public CallResultDataContract SetCustomerInactive(CustomerDataContract request)
        {
            CallResultDataContract result = new CallResultDataContract();
            SqlParameter[] parameters = new SqlParameter[2];
            parameters[0] = new SqlParameter("@customer_obj_no", request.CustomerGuid);
            parameters[1] = new SqlParameter("@set_to_inactive", "1");
            // Reslut is false whenever the procedure's count is zero or less.
            result.Reslut = sqlOperater.ExecuteNonQuery(CommandType.StoredProcedure, "sp_delete_customer", parameters) > 0;

            return result;
        }


        /// <summary>
        /// 更新或插入Customer
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public CallResultDataContract UpdateCustomer(CustomerDataContract request)
        {
            CallResultDataContract result = new CallResultDataContract();
            // The twenty-two parameters match, one for one, the columns that ParseCustomerData
            // reads, keyed by @obj_no. The array size must equal the number of assignments below,
            // so adding a field means enlarging the array as well as adding an index.
            SqlParameter[] parameters = new SqlParameter[22];
            parameters[0] = new SqlParameter("@obj_no", request.CustomerGuid);
            parameters[1] = new SqlParameter("@customer_no", request.CustomerNo);
            parameters[2] = new SqlParameter("@customer_name", request.CustomerName);
            parameters[3] = new SqlParameter("@address", request.Address);
            parameters[4] = new SqlParameter("@postal_code", request.PostalCode);

            parameters[5] = new SqlParameter("@website", request.Website);
            parameters[6] = new SqlParameter("@email", request.Email);
            parameters[7] = new SqlParameter("@info_01", request.Info01);
            parameters[8] = new SqlParameter("@info_02", request.Info02);
            parameters[9] = new SqlParameter("@information", request.Information);
            parameters[10] = new SqlParameter("@contact", request.Contact);
            parameters[11] = new SqlParameter("@phone", request.Phone);
            parameters[12] = new SqlParameter("@fax", request.Fax);

            parameters[13] = new SqlParameter("@mobile", request.Mobile);
            parameters[14] = new SqlParameter("@area", request.Area);
            parameters[15] = new SqlParameter("@sortgroup_1", request.Sortgroup1);
            parameters[16] = new SqlParameter("@sortgroup_2", request.Sortgroup2);
            parameters[17] = new SqlParameter("@sortgroup_3", request.Sortgroup3);
            parameters[18] = new SqlParameter("@sortgroup_4", request.Sortgroup4);
            parameters[19] = new SqlParameter("@sortgroup_5", request.Sortgroup5);
            parameters[20] = new SqlParameter("@creater", request.Creater);
            parameters[21] = new SqlParameter("@active", request.Active);

            result.Reslut = sqlOperater.ExecuteNonQuery(CommandType.StoredProcedure, "sp_update_customer", parameters) > 0;

            return result;
        }

        /// <summary>
        /// Returns whatever sqlOperater gives back, without the null and table-count checks that
        /// GetCustomer applies, so callers need their own checks before reading Tables.
        /// </summary>
        public DataSet GetCustomerMachine(CustomerDataContract request)
        {
            SqlParameter[] parameters = new SqlParameter[1];
            parameters[0] = new SqlParameter("@customer_obj_no", request.CustomerGuid);
            return sqlOperater.ExecuteDataSet(CommandType.StoredProcedure, "sp_get_customer_machine", parameters);

        }
        /// <summary>
        /// Follows the same pattern as GetCustomerMachine with a different procedure; the result is
        /// passed back unparsed and unchecked.
        /// </summary>
        public DataSet GetCustomerTask(CustomerDataContract request)
        {
            //使用存储过程，传递Guid
            
            SqlParameter[] parameters = new SqlParameter[1];
            parameters[0] = new SqlParameter("@customer_obj_no", request.CustomerGuid);
            return sqlOperater.ExecuteDataSet(CommandType.StoredProcedure, "sp_get_customer_task", parameters);

        }

        /// <summary>
        /// 获取某客户所对应的所有机器的信息
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public DataSet GetCustomerInformationAll(CustomerDataContract request)
        {
            SqlParameter[] parameters = new SqlParameter[1];
            parameters[0] = new SqlParameter("@customer_obj_no", request.CustomerGuid);
            // Returns every table the procedure produces, and the caller decides which one to
            // read.
            return sqlOperater.ExecuteDataSet(CommandType.StoredProcedure, "sp_get_customer_information_all", parameters);

        }

    }
}
