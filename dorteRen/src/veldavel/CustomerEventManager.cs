/*
 * Reads, deletes and saves a single customer event through stored procedures, each call keyed by
 * the event Guid taken from the request object. GetCustomerEvent runs the read procedure and hands
 * its first table to ParseCustomerEventData, which copies the first row into a new
 * CustomerEventDataControl, including customer and machine details returned in the same row.
 * DeleteCustomerEvent and UpdateCustomerEvent turn the count from the shared sqlOperater into the
 * Reslut flag of a CallResultDataContract. Parameter names and column names must match the
 * procedures exactly, because nothing else maps them.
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
    /// Customer事件管理
    /// </summary>
    public class CustomerEventManager : ManagerBase
    {
        /// <summary>
        /// 获取CustomerEvent信息
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public CustomerEventDataControl GetCustomerEvent(CustomerEventDataControl request)
        {
            //使用存储过程，传递Guid
            CustomerEventDataControl result = new CustomerEventDataControl();

            // Only EventGuid is read from the request; its other fields play no part in the
            // lookup.
            SqlParameter[] parameters = new SqlParameter[1];
            parameters[0] = new SqlParameter("@event_obj_no", request.EventGuid);
            DataSet dataSetResult = sqlOperater.ExecuteDataSet(CommandType.StoredProcedure, "sp_get_customer_event", parameters);

            // A null DataSet, or one with no tables, leaves result as the empty object built
            // above, so callers get a default-valued object rather than null.
            if (dataSetResult != null && dataSetResult.Tables.Count > 0)
                result = ParseCustomerEventData(dataSetResult.Tables[0]);

            return result;
        }

        /// <summary>
        /// Maps only the first row of the table; extra rows are ignored, and a null or empty table
        /// returns an object holding only default values.
        /// </summary>
        private CustomerEventDataControl ParseCustomerEventData(DataTable dataTable)
        {
            CustomerEventDataControl result = new CustomerEventDataControl();
            if (dataTable != null && dataTable.Rows.Count > 0)
            {
                // The event Guid, the customer Guid and event_start are parsed from the cell's
                // text with Guid.Parse and DateTime.Parse, so a cell whose text is not a valid
                // Guid or date throws FormatException and ends the whole read; the other columns
                // go through the SqlFunction helpers.
                result.EventGuid = Guid.Parse( dataTable.Rows[0]["obj_no"].ToString());
                result.CustomerGuid = Guid.Parse( dataTable.Rows[0]["customer_obj_no"].ToString());
                result.MachineGuid = SqlFunction.GetGuid(dataTable.Rows[0]["machine_obj_no"]);
                result.Address = SqlFunction.GetString(dataTable.Rows[0]["address"]);
                result.PostalCode = SqlFunction.GetString(dataTable.Rows[0]["postal_code"]);
                result.Email = SqlFunction.GetString(dataTable.Rows[0]["email"]);
                result.Website = SqlFunction.GetString(dataTable.Rows[0]["website"]);
                result.Contact = SqlFunction.GetString(dataTable.Rows[0]["contact"]);
                result.Phone = SqlFunction.GetString(dataTable.Rows[0]["phone"]);
                result.Fax = SqlFunction.GetString(dataTable.Rows[0]["fax"]);
                result.Mobile = SqlFunction.GetString(dataTable.Rows[0]["mobile"]);
                result.Area = SqlFunction.GetString(dataTable.Rows[0]["area"]);
                result.Creater = SqlFunction.GetString(dataTable.Rows[0]["creater"]);
                result.CustomerFeedback = SqlFunction.GetString(dataTable.Rows[0]["customer_feedback"]);
                result.Solution = SqlFunction.GetString(dataTable.Rows[0]["solution"]);
                // DateTime.Parse reads the text with the current thread culture, so the stored
                // value must be readable in that culture.
                result.EventStart = DateTime.Parse(dataTable.Rows[0]["event_start"].ToString());
                result.EventEnd = SqlFunction.GetDateTime( dataTable.Rows[0]["event_end"]);
                result.EventType = SqlFunction.GetInt(dataTable.Rows[0]["event_type"]);
                result.EventNo = SqlFunction.GetString(dataTable.Rows[0]["event_no"]);
                result.EventRemark = SqlFunction.GetString(dataTable.Rows[0]["event_remark"]);

                // These customer and machine columns are carried along for display only:
                // UpdateCustomerEvent sends none of them back, so changing them on the contract
                // does not save them.
                result.CustomerNo = SqlFunction.GetString(dataTable.Rows[0]["customer_no"]);
                result.CustomerName = SqlFunction.GetString(dataTable.Rows[0]["customer_name"]);
                result.CustomerInformation = SqlFunction.GetString(dataTable.Rows[0]["customer_information"]);

                result.MachineInformation = SqlFunction.GetString(dataTable.Rows[0]["machine_information"]);
                result.MachineNo = SqlFunction.GetString(dataTable.Rows[0]["machine_no"]);
                result.ModelType = SqlFunction.GetString(dataTable.Rows[0]["model_type"]);
          
            }
            return result;
        }

        /// <summary>
        /// 删除指定的事件
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public CallResultDataContract DeleteCustomerEvent(CustomerEventDataControl request)
        {
            // Reslut is true only when ExecuteNonQuery returns a count above zero; zero or a
            // negative count gives false.
            CallResultDataContract result = new CallResultDataContract();
            SqlParameter[] parameters = new SqlParameter[1];
            parameters[0] = new SqlParameter("@event_obj_no", request.EventGuid);
            result.Reslut = sqlOperater.ExecuteNonQuery(CommandType.StoredProcedure, "sp_delete_customer_event", parameters) > 0;

            return result;
        }


        /// <summary>
        /// 更新或插入Customer事件
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public CallResultDataContract UpdateCustomerEvent(CustomerEventDataControl request)
        {
            CallResultDataContract result = new CallResultDataContract();
            // Twenty parameters keyed by @obj_no; the array length must equal the number of
            // assignments below, so adding a field means enlarging the array as well as adding an
            // index.
            SqlParameter[] parameters = new SqlParameter[20];
            parameters[0] = new SqlParameter("@obj_no", request.EventGuid);
            parameters[1] = new SqlParameter("@event_no", request.EventNo);
            parameters[2] = new SqlParameter("@creater", request.Creater);
            parameters[3] = new SqlParameter("@customer_obj_no", request.CustomerGuid);
            parameters[4] = new SqlParameter("@machine_obj_no",  request.MachineGuid);

            parameters[5] = new SqlParameter("@address", request.Address);
            parameters[6] = new SqlParameter("@postal_code", request.PostalCode);
            parameters[7] = new SqlParameter("@contact", request.Contact);
            parameters[8] = new SqlParameter("@phone", request.Phone);
            parameters[9] = new SqlParameter("@fax", request.Fax);

            parameters[10] = new SqlParameter("@mobile", request.Mobile);
            parameters[11] = new SqlParameter("@email", request.Email);
            parameters[12] = new SqlParameter("@area", request.Area);
            parameters[13] = new SqlParameter("@event_start", request.EventStart);
            // On the read side, event_end comes back through SqlFunction.GetDateTime and
            // event_start through DateTime.Parse, so event_start is the value that must be
            // parseable when the event is read again.
            parameters[14] = new SqlParameter("@event_end", request.EventEnd);

            parameters[15] = new SqlParameter("@customer_feedback", request.CustomerFeedback);
            parameters[16] = new SqlParameter("@solution", request.Solution);
            parameters[17] = new SqlParameter("@event_remark", request.EventRemark);
            parameters[18] = new SqlParameter("@event_type", request.EventType);
            parameters[19] = new SqlParameter("@website", request.Website);


            // The request object is not modified here, so the caller keeps whatever EventGuid it
            // sent and can use it for a later GetCustomerEvent.
            result.Reslut = sqlOperater.ExecuteNonQuery(CommandType.StoredProcedure, "sp_update_customer_event", parameters) > 0;

            return result;
        }
    }
}
