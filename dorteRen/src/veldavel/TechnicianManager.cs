/*
 * Reads, updates, deactivates and deletes technician records and lists a technician's tasks
 * through stored procedures, using the inherited sqlOperater. GetTechnician passes the technician
 * GUID to sp_get_Technician, and ParseTechnicianData copies the first row of the first table into
 * a TechnicianDataContract. DeleteTechnician and SetTechnicianInactive share one procedure and
 * differ only in the flag they pass. The write methods report success as a positive affected-row
 * count in Reslut.
 */
using System;
using System.Text;
using dorteRen.DataContract;
using System.Data.SqlClient;
using System.Data;
using Common.SQL;

namespace dorteRen.veldavel
{
    public class TechnicianManager : ManagerBase
    {
        /// <summary>
        /// Reads only request.TechnicianGuid. With no data set or no table the empty contract made
        /// below is returned, and an empty table gives the same result through ParseTechnicianData,
        /// so both cases look alike to a caller.
        /// </summary>
        public TechnicianDataContract GetTechnician(TechnicianDataContract request)
        {
            TechnicianDataContract result = new TechnicianDataContract();
            SqlParameter[] parameters ={
                                new System.Data.SqlClient.SqlParameter("@technician_obj_no",request.TechnicianGuid)
                            };

            DataSet data = sqlOperater.ExecuteDataSet(CommandType.StoredProcedure, "sp_get_Technician", parameters);
            if (data != null && data.Tables.Count > 0)
                result = ParseTechnicianData(data.Tables[0]);
            return result;
       }

        /// <summary>
        /// Copies row 0 column by column; later rows are ignored and a missing column makes the
        /// indexer throw.
        /// </summary>
        private TechnicianDataContract ParseTechnicianData(DataTable dataTable)
        {
            TechnicianDataContract result = new TechnicianDataContract();

            if (dataTable != null && dataTable.Rows.Count > 0)
            {
                // obj_no is parsed with Guid.Parse on its text, so a NULL key throws
                // FormatException; every other column goes through a SqlFunction helper.
                result.TechnicianGuid = Guid.Parse(dataTable.Rows[0]["obj_no"].ToString());
                result.TechnicianNo = SqlFunction.GetString(dataTable.Rows[0]["technician_no"]);
                result.TechnicianName = SqlFunction.GetString(dataTable.Rows[0]["technician_name"]);
                result.BirthDate = SqlFunction.GetDateTime(dataTable.Rows[0]["birth_date"]);
                result.JoinDate = SqlFunction.GetDateTime(dataTable.Rows[0]["join_date"]);
                result.Phone = SqlFunction.GetString(dataTable.Rows[0]["phone"]);
                result.Mobile = SqlFunction.GetString(dataTable.Rows[0]["mobile"]);
                result.Email = SqlFunction.GetString(dataTable.Rows[0]["email"]);
                result.Address = SqlFunction.GetString(dataTable.Rows[0]["address"]);
                result.Info01 = SqlFunction.GetString(dataTable.Rows[0]["info_01"]);
                result.Info02 = SqlFunction.GetString(dataTable.Rows[0]["info_02"]);
                result.Information = SqlFunction.GetString(dataTable.Rows[0]["information"]);
                result.Sortgroup1 = SqlFunction.GetString(dataTable.Rows[0]["sortgroup_1"]);
                result.Sortgroup2 = SqlFunction.GetString(dataTable.Rows[0]["sortgroup_2"]);
                result.Sortgroup3 = SqlFunction.GetString(dataTable.Rows[0]["sortgroup_3"]);
                result.Sortgroup4 = SqlFunction.GetString(dataTable.Rows[0]["sortgroup_4"]);
                result.Sortgroup5 = SqlFunction.GetString(dataTable.Rows[0]["sortgroup_5"]);
                // The password column is read into the contract like any other field, and
                // UpdateTechnician writes request.Password back as @password, so a contract
                // fetched here and sent back unchanged keeps the stored value.
                result.Password = SqlFunction.GetString(dataTable.Rows[0]["password"]);
                result.ResponseArea = SqlFunction.GetString(dataTable.Rows[0]["response_area"]);
                result.Creater = SqlFunction.GetString(dataTable.Rows[0]["creater"]);
                // active and sys_user are read as integers; UserLogin in ixsaliaManager filters on
                // these same columns, requiring active = 1 and sys_user of 1, 2 or 9.
                result.Active = SqlFunction.GetInt(dataTable.Rows[0]["active"]);
                result.SysUser = SqlFunction.GetInt(dataTable.Rows[0]["sys_user"]);
            }

            return result;
        }

        public CallResultDataContract DeleteTechnician(TechnicianDataContract request)
        {
            CallResultDataContract result = new CallResultDataContract();
            SqlParameter[] parameters ={
                                new System.Data.SqlClient.SqlParameter("@technician_obj_no",request.TechnicianGuid),
                                new System.Data.SqlClient.SqlParameter("@set_to_inactive","0")
                            };
            result.Reslut = sqlOperater.ExecuteNonQuery(System.Data.CommandType.StoredProcedure, "sp_delete_technician", parameters) > 0;
            return result;
        }

        /// <summary>
        /// 工程師資料設為無效
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public CallResultDataContract SetTechnicianInactive(TechnicianDataContract request)
        {
            // Same call as DeleteTechnician except the flag, sent here as the string "1" rather
            // than a number.
            CallResultDataContract result = new CallResultDataContract();
            SqlParameter[] parameters ={
                                new System.Data.SqlClient.SqlParameter("@technician_obj_no",request.TechnicianGuid),
                                new System.Data.SqlClient.SqlParameter("@set_to_inactive","1")
                            };
            result.Reslut = sqlOperater.ExecuteNonQuery(System.Data.CommandType.StoredProcedure, "sp_delete_technician", parameters) > 0;

            return result;
        }

        public CallResultDataContract UpdateTechnician(TechnicianDataContract request)
        {
            CallResultDataContract result = new CallResultDataContract();

            SqlParameter[] parameters ={
                                new System.Data.SqlClient.SqlParameter("@obj_no",request.TechnicianGuid),
                                new System.Data.SqlClient.SqlParameter("@technician_no",request.TechnicianNo),
                                new System.Data.SqlClient.SqlParameter("@technician_name",request.TechnicianName),
                                new System.Data.SqlClient.SqlParameter("@birth_date",request.BirthDate),
                                new System.Data.SqlClient.SqlParameter("@join_date",request.JoinDate),
                                new System.Data.SqlClient.SqlParameter("@phone",request.Phone),
                                new System.Data.SqlClient.SqlParameter("@mobile",request.Mobile),
                                new System.Data.SqlClient.SqlParameter("@email",request.Email),
                                new System.Data.SqlClient.SqlParameter("@address",request.Address),
                                new System.Data.SqlClient.SqlParameter("@info_01",request.Info01),
                                new System.Data.SqlClient.SqlParameter("@info_02",request.Info02),
                                new System.Data.SqlClient.SqlParameter("@information",request.Information),
                                new System.Data.SqlClient.SqlParameter("@sortgroup_1",request.Sortgroup1),
                                new System.Data.SqlClient.SqlParameter("@sortgroup_2",request.Sortgroup2),
                                new System.Data.SqlClient.SqlParameter("@sortgroup_3",request.Sortgroup3),
                                new System.Data.SqlClient.SqlParameter("@sortgroup_4",request.Sortgroup4),
                                new System.Data.SqlClient.SqlParameter("@sortgroup_5",request.Sortgroup5),
                                new System.Data.SqlClient.SqlParameter("@password",request.Password),
                                new System.Data.SqlClient.SqlParameter("@response_area",request.ResponseArea),
                                new System.Data.SqlClient.SqlParameter("@creater",request.Creater),
                                new System.Data.SqlClient.SqlParameter("@active",request.Active),
                                new System.Data.SqlClient.SqlParameter("@sys_user",request.SysUser)
                            };
            result.Reslut = sqlOperater.ExecuteNonQuery(System.Data.CommandType.StoredProcedure, "sp_update_technician", parameters) > 0;
            return result;
        }

        /// <summary>
        /// Unlike GetTechnician, returns the DataSet from sp_get_technician_task without parsing or
        /// checks, so callers read its tables and column names directly and receive a null or empty
        /// result as is.
        /// </summary>
        public DataSet GetTechnicianTask(TechnicianDataContract request)
        {
            SqlParameter[] parameters ={
                                new System.Data.SqlClient.SqlParameter("@technician_obj_no",request.TechnicianGuid)
                            };
            return sqlOperater.ExecuteDataSet(System.Data.CommandType.StoredProcedure, "sp_get_technician_task", parameters);
       }

    }
}
