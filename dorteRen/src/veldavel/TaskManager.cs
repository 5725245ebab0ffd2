/*
 * Reads, updates, completes and deletes one task record through stored procedures, using the
 * sqlOperater inherited from ManagerBase. GetTask sends the task GUID to sp_get_task and hands the
 * first result table to ParseTaskData, which copies the first row into a TaskDataContract column
 * by column. The write methods each build a parameter array from the request and turn the
 * affected-row count into CallResultDataContract.Reslut. Every method keys on the request's
 * TaskGuid, so the caller supplies it; UpdateTask also sends every other field as it stands.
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
    /// Keeps no state of its own; each call builds fresh parameters and goes through the inherited
    /// sqlOperater.
    /// </summary>
    public class TaskManager : ManagerBase
    {
        /// <summary>
        /// Only request.TaskGuid is read from the request. When the call yields no data set or no
        /// tables, the empty contract made below is returned unchanged, so a caller gets an object
        /// with no fields filled rather than null.
        /// </summary>
        public TaskDataContract GetTask(TaskDataContract request)
        {
            TaskDataContract task = new TaskDataContract();
            SqlParameter[] parameters ={
                                new System.Data.SqlClient.SqlParameter("@task_obj_no",request.TaskGuid)
                            };

            // The single parameter binds by name to @task_obj_no; only the first result table is
            // used and any further tables are ignored.
            DataSet dataSetResult = sqlOperater.ExecuteDataSet(CommandType.StoredProcedure, "sp_get_task", parameters);
            // Both guards keep Tables[0] from being reached on a null or table-less result.
            if (dataSetResult != null && dataSetResult.Tables.Count > 0)
                task = ParseTaskData(dataSetResult.Tables[0]);
            return task;
        }

        /// <summary>
        /// Maps one result row by column name, so renaming a column in sp_get_task means changing
        /// the matching string here; a missing column makes the DataRow indexer throw. A null or
        /// empty table gives back a contract with nothing set.
        /// </summary>
        private TaskDataContract ParseTaskData(DataTable dataTable)
        {
            TaskDataContract result = new TaskDataContract();

            // Only Rows[0] is read; if the procedure returns several rows for one GUID, the rest
            // are dropped.
            if (dataTable != null && dataTable.Rows.Count > 0)
            {
                // customer_obj_no goes through Guid.Parse on its text, so a NULL value (whose
                // ToString is empty) throws FormatException instead of leaving the field empty,
                // unlike machine_obj_no below.
                result.CustomerGuid = Guid.Parse(dataTable.Rows[0]["customer_obj_no"].ToString());
                result.CustomerNo = SqlFunction.GetString(dataTable.Rows[0]["customer_no"]);
                result.CustomerName = SqlFunction.GetString(dataTable.Rows[0]["customer_name"]);
                result.Address = SqlFunction.GetString(dataTable.Rows[0]["address"]);
                result.PostalCode = SqlFunction.GetString(dataTable.Rows[0]["postal_code"]);
                result.Email = SqlFunction.GetString(dataTable.Rows[0]["email"]);

                result.Info01 = SqlFunction.GetString(dataTable.Rows[0]["info_01"]);
                result.Info02 = SqlFunction.GetString(dataTable.Rows[0]["info_02"]);
                result.Info03 = SqlFunction.GetString(dataTable.Rows[0]["info_03"]);
                result.Info04 = SqlFunction.GetString(dataTable.Rows[0]["info_04"]);
                result.Contact = SqlFunction.GetString(dataTable.Rows[0]["contact"]);
                result.Phone = SqlFunction.GetString(dataTable.Rows[0]["phone"]);
                result.Fax = SqlFunction.GetString(dataTable.Rows[0]["fax"]);
                result.Mobile = SqlFunction.GetString(dataTable.Rows[0]["mobile"]);
                result.Area = SqlFunction.GetString(dataTable.Rows[0]["area"]);
                result.Creater = SqlFunction.GetString(dataTable.Rows[0]["creater"]);

                result.TaskSource = SqlFunction.GetString(dataTable.Rows[0]["task_source"]);
                result.Symptom1 = SqlFunction.GetString(dataTable.Rows[0]["symptom_1"]);
                result.Symptom2 = SqlFunction.GetString(dataTable.Rows[0]["symptom_2"]);
                result.Symptom3 = SqlFunction.GetString(dataTable.Rows[0]["symptom_3"]);
                result.SymptomText = SqlFunction.GetString(dataTable.Rows[0]["symptom_text"]);
                result.Action1 = SqlFunction.GetString(dataTable.Rows[0]["action_1"]);
                result.Action2 = SqlFunction.GetString(dataTable.Rows[0]["action_2"]);
                result.Action3 = SqlFunction.GetString(dataTable.Rows[0]["action_3"]);
                result.ActionText = SqlFunction.GetString(dataTable.Rows[0]["action_text"]);
                // machine_obj_no goes through SqlFunction.GetGuid rather than Guid.Parse; on the
                // way back, UpdateTask passes this field through CheckGuid so an empty GUID
                // becomes SQL NULL.
                result.MachineGuid = SqlFunction.GetGuid(dataTable.Rows[0]["machine_obj_no"]);
                result.MachineNo = SqlFunction.GetString(dataTable.Rows[0]["machine_no"]);
                result.ModelType = SqlFunction.GetString(dataTable.Rows[0]["model_type"]);
                result.ReceivedBy = SqlFunction.GetString(dataTable.Rows[0]["received_by"]);
                // received_date is parsed directly with DateTime.Parse, so it must be non-NULL and
                // parseable under the current culture, while the three dates below go through
                // SqlFunction.GetDateTime.
                result.ReceivedDate = DateTime.Parse(dataTable.Rows[0]["received_date"].ToString());
                result.ResponseDate = SqlFunction.GetDateTime(dataTable.Rows[0]["response_date"]);
                result.CompletedDate = SqlFunction.GetDateTime(dataTable.Rows[0]["completed_date"]);
                result.AssignDate = SqlFunction.GetDateTime(dataTable.Rows[0]["assign_date"]);
                result.TaskNo = SqlFunction.GetString(dataTable.Rows[0]["task_no"]);
                // Each charge is assigned only when its column is not DBNull, so a NULL charge
                // leaves the contract's own default. The value goes to text and back through
                // decimal.Parse, both under the current culture.
                if (dataTable.Rows[0]["task_charge"] != DBNull.Value)
                    result.TaskCharge = decimal.Parse(dataTable.Rows[0]["task_charge"].ToString());
                if (dataTable.Rows[0]["article_charge"] != DBNull.Value)
                    result.ArticleCharge = decimal.Parse(dataTable.Rows[0]["article_charge"].ToString());
                if (dataTable.Rows[0]["other_charge"] != DBNull.Value)
                    result.OtherCharge = decimal.Parse(dataTable.Rows[0]["other_charge"].ToString());
                result.ChargeRemark = SqlFunction.GetString(dataTable.Rows[0]["charge_remark"]);
                result.TaskRemark = SqlFunction.GetString(dataTable.Rows[0]["task_remark"]);
                result.Status = SqlFunction.GetString(dataTable.Rows[0]["status"]);
                // obj_no is the task's own key and, like customer_obj_no, goes through Guid.Parse,
                // so a NULL or malformed value throws.
                result.TaskGuid = Guid.Parse(dataTable.Rows[0]["obj_no"].ToString());
                result.StatusString = SqlFunction.GetString(dataTable.Rows[0]["status_string"]);
                result.CustomerInformation = SqlFunction.GetString(dataTable.Rows[0]["customer_information"]);
                result.MachineInformation = SqlFunction.GetString(dataTable.Rows[0]["machine_information"]);

                result.Website = SqlFunction.GetString(dataTable.Rows[0]["website"]);
                result.Technician = SqlFunction.GetString(dataTable.Rows[0]["technician"]);
                result.CustomerFeedback = SqlFunction.GetString(dataTable.Rows[0]["customer_feedback"]);
            }

            return result;
       }

        /// <summary>
        /// Sends only the task GUID to sp_delete_task. Reslut is true when at least one row is
        /// reported affected; 0, or the -1 SQL Server reports when row counts are turned off, gives
        /// false.
        /// </summary>
        public CallResultDataContract DeleteTask(TaskDataContract request)
        {
            CallResultDataContract result = new CallResultDataContract();
            SqlParameter[] parameters ={
                                new System.Data.SqlClient.SqlParameter("@task_obj_no",request.TaskGuid)
                            };
            result.Reslut = sqlOperater.ExecuteNonQuery(System.Data.CommandType.StoredProcedure, "sp_delete_task", parameters) > 0;
            return result;
        }


        /// <summary>
        /// Same shape as DeleteTask but calls sp_complete_task; what completing changes is left to
        /// the procedure, and the request's own Status and CompletedDate are not sent.
        /// </summary>
        public CallResultDataContract CompleteTask(TaskDataContract request)
        {
            CallResultDataContract result = new CallResultDataContract();
            SqlParameter[] parameters ={
                                new System.Data.SqlClient.SqlParameter("@task_obj_no",request.TaskGuid)
                            };
            result.Reslut = sqlOperater.ExecuteNonQuery(System.Data.CommandType.StoredProcedure, "sp_complete_task", parameters) > 0;
            return result;
        }

        /// <summary>
        /// Turns an optional GUID into a parameter value: null and Guid.Empty both become
        /// DBNull.Value so the procedure receives SQL NULL, while any other GUID is returned boxed
        /// as is. DBNull is used because a SqlParameter whose Value is a C# null is sent without a
        /// value at all.
        /// </summary>
        private object CheckGuid(Guid? guidValue)
        {
            object result = System.DBNull.Value;
            if (guidValue !=null && guidValue != Guid.Empty)
                result = guidValue;

            return result;
        }

        public CallResultDataContract UpdateTask(TaskDataContract request)
        {
            CallResultDataContract result = new CallResultDataContract();
            SqlParameter[] parameters ={
                                new System.Data.SqlClient.SqlParameter("@obj_no",request.TaskGuid),
                                new System.Data.SqlClient.SqlParameter("@creater",request.Creater),
                                new System.Data.SqlClient.SqlParameter("@task_no",request.TaskNo),
                                new System.Data.SqlClient.SqlParameter("@received_date",request.ReceivedDate),
                                new System.Data.SqlClient.SqlParameter("@response_date",request.ResponseDate),
                                new System.Data.SqlClient.SqlParameter("@task_source",request.TaskSource),
                                new System.Data.SqlClient.SqlParameter("@received_by",request.ReceivedBy),
                                new System.Data.SqlClient.SqlParameter("@customer_obj_no",request.CustomerGuid),
                                new System.Data.SqlClient.SqlParameter("@machine_obj_no",CheckGuid(request.MachineGuid)),
                                new System.Data.SqlClient.SqlParameter("@address",request.Address),
                                new System.Data.SqlClient.SqlParameter("@postal_code",request.PostalCode),
                                new System.Data.SqlClient.SqlParameter("@contact",request.Contact),
                                new System.Data.SqlClient.SqlParameter("@phone",request.Phone),
                                new System.Data.SqlClient.SqlParameter("@fax",request.Fax),
                                new System.Data.SqlClient.SqlParameter("@mobile",request.Mobile),
                                new System.Data.SqlClient.SqlParameter("@email",request.Email),
                                new System.Data.SqlClient.SqlParameter("@area",request.Area),
                                new System.Data.SqlClient.SqlParameter("@symptom_1",request.Symptom1),
                                new System.Data.SqlClient.SqlParameter("@symptom_2",request.Symptom2),
                                new System.Data.SqlClient.SqlParameter("@symptom_3",request.Symptom3),
                                new System.Data.SqlClient.SqlParameter("@symptom_text",request.SymptomText),
                                new System.Data.SqlClient.SqlParameter("@task_remark",request.TaskRemark),
                                new System.Data.SqlClient.SqlParameter("@action_1",request.Action1),
                                new System.Data.SqlClient.SqlParameter("@action_2",request.Action2),
                                new System.Data.SqlClient.SqlParameter("@action_3",request.Action3),
                                new System.Data.SqlClient.SqlParameter("@action_text",request.ActionText),
                                new System.Data.SqlClient.SqlParameter("@task_charge",request.TaskCharge),
                                new System.Data.SqlClient.SqlParameter("@charge_remark",request.ChargeRemark),
                                new System.Data.SqlClient.SqlParameter("@info_01",request.Info01),
                                new System.Data.SqlClient.SqlParameter("@info_02",request.Info02),
                                new System.Data.SqlClient.SqlParameter("@info_03",request.Info03),
                                new System.Data.SqlClient.SqlParameter("@info_04",request.Info04),
                                new System.Data.SqlClient.SqlParameter("@technician",request.Technician),
                                new System.Data.SqlClient.SqlParameter("@assign_date",request.AssignDate),
                                new System.Data.SqlClient.SqlParameter("@status",request.Status),
                                new System.Data.SqlClient.SqlParameter("@completed_date",request.CompletedDate),
                                new System.Data.SqlClient.SqlParameter("@website",request.Website),
                                new System.Data.SqlClient.SqlParameter("@status_string",request.StatusString),
                                new System.Data.SqlClient.SqlParameter("@customer_feedback",request.CustomerFeedback),
                                new System.Data.SqlClient.SqlParameter("@article_charge",request.ArticleCharge),
                                new System.Data.SqlClient.SqlParameter("@other_charge",request.OtherCharge)
                            };
            // Same rule as DeleteTask: Reslut is true only for a positive affected-row count.
            result.Reslut = sqlOperater.ExecuteNonQuery(System.Data.CommandType.StoredProcedure, "sp_update_task", parameters) > 0;
            return result;
        }

         
    }
}
