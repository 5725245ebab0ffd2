/*
 * Reads, saves, deletes or deactivates machine records and lists a machine's tasks, all through
 * stored procedures keyed by the machine Guid. GetMachine hands the first result table to
 * ParseData, which fills a MachineDataContract from the first row, including the owning customer's
 * name and number. UpdateMachine routes the technician Guid through CheckGuid, so an absent
 * technician reaches the procedure as a database null. DeleteMachine and SetMachineInactive share
 * one procedure and differ only in the flag value they send.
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
    /// Machine管理
    /// </summary>
    public class MachineManager : ManagerBase
    {
        /// <summary>
        /// 获取Machine信息
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public MachineDataContract GetMachine(MachineDataContract request)
        {
            //使用存储过程，传递Guid
            MachineDataContract result = new MachineDataContract();

            // Only MachineGuid is read from the request.
            SqlParameter[] parameters = new SqlParameter[1];
            parameters[0] = new SqlParameter("@machine_obj_no", request.MachineGuid);
            DataSet dataSetResult = sqlOperater.ExecuteDataSet(CommandType.StoredProcedure, "sp_get_Machine", parameters);

            // A missing DataSet or an empty table list leaves the default object in place, so
            // GetMachine does not return null.
            if (dataSetResult != null && dataSetResult.Tables.Count > 0)
                result = ParseData(dataSetResult.Tables[0]);

            return result;
        }

        /// <summary>
        /// Reads the first row into a new MachineDataContract; extra rows are ignored, and a null
        /// or empty table returns defaults.
        /// </summary>
        private MachineDataContract ParseData(DataTable dataTable)
        {
            MachineDataContract result = new MachineDataContract();
            if (dataTable != null && dataTable.Rows.Count > 0)
            {
                // obj_no and customer_obj_no go through Guid.Parse on the cell text, so a row
                // without valid Guid text in either column throws FormatException.
                // technician_obj_no uses SqlFunction.GetGuid below instead.
                result.MachineGuid = Guid.Parse(dataTable.Rows[0]["obj_no"].ToString());
                result.MachineNo = SqlFunction.GetString(dataTable.Rows[0]["machine_no"]);
                result.ModelType = SqlFunction.GetString(dataTable.Rows[0]["model_type"]);
                result.CustomerGuid = Guid.Parse(dataTable.Rows[0]["customer_obj_no"].ToString());
                result.InstallationDate = SqlFunction.GetDateTime(dataTable.Rows[0]["installation_date"]);
                result.Address = SqlFunction.GetString(dataTable.Rows[0]["address"]);
                result.PostalCode = SqlFunction.GetString(dataTable.Rows[0]["postal_code"]);
                result.Location = SqlFunction.GetString(dataTable.Rows[0]["location"]);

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
                result.Active = SqlFunction.GetInt(dataTable.Rows[0]["active"]);

                // The technician Guid read here goes back through CheckGuid when UpdateMachine
                // saves it.
                result.TechnicianGuidNo = SqlFunction.GetGuid(dataTable.Rows[0]["technician_obj_no"]);
                // customer_name and customer_no are read for display, but UpdateMachine does not
                // send them, so changing them on the contract does not save them through this
                // class.
                result.CustomerName = SqlFunction.GetString(dataTable.Rows[0]["customer_name"]);
                result.CustomerNo = SqlFunction.GetString(dataTable.Rows[0]["customer_no"]);

            }
            return result;
        }

        /// <summary>
        /// 删除指定的Machine
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public CallResultDataContract DeleteMachine(MachineDataContract request)
        {
            CallResultDataContract result = new CallResultDataContract();
            SqlParameter[] parameters = new SqlParameter[2];
            parameters[0] = new SqlParameter("@machine_obj_no", request.MachineGuid);
            // @inactive is "0" here and "1" in SetMachineInactive. Both call sp_delete_machine, so
            // that flag alone decides how the procedure treats the machine.
            parameters[1] = new SqlParameter("@inactive", "0");
            result.Reslut = sqlOperater.ExecuteNonQuery(CommandType.StoredProcedure, "sp_delete_machine", parameters) > 0;

            return result;
        }

        /// <summary>
        /// 将指定的Machine设为停用
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public CallResultDataContract SetMachineInactive(MachineDataContract request)
        {
            CallResultDataContract result = new CallResultDataContract();
            SqlParameter[] parameters = new SqlParameter[2];
            parameters[0] = new SqlParameter("@machine_obj_no", request.MachineGuid);
            parameters[1] = new SqlParameter("@inactive", "1");
            // Reslut is false whenever ExecuteNonQuery returns a count of zero or less.
            result.Reslut = sqlOperater.ExecuteNonQuery(CommandType.StoredProcedure, "sp_delete_machine", parameters) > 0;

            return result;
        }


        /// <summary>
        /// 更新Machine
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public CallResultDataContract UpdateMachine(MachineDataContract request)
        {
            CallResultDataContract result = new CallResultDataContract();
            // Twenty-four parameters keyed by @obj_no; the array length must equal the number of
            // assignments below, so adding a field means enlarging the array as well as adding an
            // index.
            SqlParameter[] parameters = new SqlParameter[24];
            parameters[0] = new SqlParameter("@obj_no", request.MachineGuid);
            parameters[1] = new SqlParameter("@machine_no", request.MachineNo);
            parameters[2] = new SqlParameter("@customer_obj_no", request.CustomerGuid);
            parameters[3] = new SqlParameter("@address", request.Address);
            parameters[4] = new SqlParameter("@postal_code", request.PostalCode);
            parameters[5] = new SqlParameter("@location", request.Location);
            // CheckGuid turns a null or empty technician Guid into DBNull.Value, so the procedure
            // receives SQL NULL there; any other Guid is passed through unchanged.
            parameters[6] = new SqlParameter("@technician_obj_no", CheckGuid(request.TechnicianGuidNo));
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
            // model_type and installation_date come last in the array but are read early by
            // ParseData; their order here does not matter, because parameters are matched by name.
            parameters[22] = new SqlParameter("@model_type", request.ModelType);
            parameters[23] = new SqlParameter("@installation_date", request.InstallationDate);
            result.Reslut = sqlOperater.ExecuteNonQuery(CommandType.StoredProcedure, "sp_update_machine", parameters) > 0;

            return result;
        }

        /// <summary>
        /// 获取Machine对应的任务单
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public DataSet GetMachineTask(MachineDataContract request)
        {
            SqlParameter[] parameters = new SqlParameter[1];
            parameters[0] = new SqlParameter("@machine_obj_no", request.MachineGuid);
            // The procedure's DataSet is returned unparsed and unchecked, so callers handle a null
            // result or a missing table themselves.
            return sqlOperater.ExecuteDataSet(CommandType.StoredProcedure, "sp_get_machine_task", parameters);

        }

        /// <summary>
        /// 检查key是否为空
        /// </summary>
        /// <param name="guidValue"></param>
        /// <returns></returns>
        private object CheckGuid(Guid? guidValue)
        {
            // Starts as DBNull.Value, so that only a Guid that is both present and different from
            // Guid.Empty replaces it. For example, null or Guid.Empty returns DBNull.Value, while
            // any other Guid returns that Guid boxed as object.
            object result = DBNull.Value;
            if (guidValue != null && guidValue != Guid.Empty)
            {
                result = guidValue;
            }
            return result;
        }
    }
}
