/*
 * Handles login against the technician table, company updates and execution of caller-supplied SQL
 * text, all through the inherited sqlOperater. UserLogin runs a parameterised query and reports
 * the technician's name on success, while the three Execute helpers skip the database for a null
 * or empty query string.
 */
using System;
using System.Linq;
using dorteRen.DataContract;
using System.Data.SqlClient;
using System.Data;

namespace dorteRen.veldavel
{
    public class ixsaliaManager : ManagerBase
    {
        /// <summary>
        /// Null No or Password become empty strings so each parameter is sent with a value; a match
        /// needs the exact technician_no and password on a row with active = 1 and sys_user 1, 2 or
        /// 9. ExecuteScalar yields the first column of the first match, so a hit puts
        /// technician_name in ReslutMessage and a null result leaves Reslut false.
        /// </summary>
        public CallResultDataContract UserLogin(UserDataContract loginUser)
        {
            CallResultDataContract result = new CallResultDataContract();

            string queryText = "select technician_name from technician where sys_user in(1,2,9) and active = 1 and technician_no = @technician_no and password = @password";
            SqlParameter[] parameters ={
                                new System.Data.SqlClient.SqlParameter("@technician_no",loginUser.No ?? string.Empty),
                                new System.Data.SqlClient.SqlParameter("@password",loginUser.Password ?? string.Empty)
                            };

            object obj = sqlOperater.ExecuteScalar(CommandType.Text, queryText, parameters);
            if (obj == null)
            {
                result.Reslut = false;
            }
            else
            {
                result.Reslut = true;
                result.ReslutMessage = obj.ToString();
            }

            return result;
        }

        /// <summary>
        /// A null or empty query returns a new empty DataSet without touching the database;
        /// otherwise the text runs as given with the supplied parameters.
        /// </summary>
        public DataSet ExecuteQueryString(string queryString, params SqlParameter[] parameters)
        {
            DataSet result = new DataSet();
            if(!String.IsNullOrEmpty(queryString))
                result = sqlOperater.ExecuteDataSet(System.Data.CommandType.Text, queryString, parameters);
            return result;
       }

        /// <summary>
        /// Returns null without querying when the text is null or empty.
        /// </summary>
        public object ExecuteScalar(string queryString, params SqlParameter[] parameters)
        {
            object result = null;
            if (!String.IsNullOrEmpty(queryString))
                result = sqlOperater.ExecuteScalar(System.Data.CommandType.Text, queryString, parameters);
            return result;
            
        }

        /// <summary>
        /// Takes no parameters, so any values must already be inside queryString; false covers both
        /// an empty query and zero affected rows.
        /// </summary>
        public bool ExecuteNonQuery(string queryString)
        {
            bool result = false;
            if (!String.IsNullOrEmpty(queryString))
                result = sqlOperater.ExecuteNonQuery(System.Data.CommandType.Text, queryString, null) > 0;
            return result;

        }

        public CallResultDataContract UpdateCompany(CompanyDataContract request)
        {
            CallResultDataContract result = new CallResultDataContract();
            SqlParameter[] parameters ={
                                new System.Data.SqlClient.SqlParameter("@obj_no",request.CompanyGuid),
                                new System.Data.SqlClient.SqlParameter("@company_name",request.CompanyName),
                                new System.Data.SqlClient.SqlParameter("@address",request.Address),
                                new System.Data.SqlClient.SqlParameter("@phone",request.Phone),
                                new System.Data.SqlClient.SqlParameter("@website",request.Website),
                                new System.Data.SqlClient.SqlParameter("@remark",request.Remark),
                                new System.Data.SqlClient.SqlParameter("@email",request.Email),
                                new System.Data.SqlClient.SqlParameter("@contact",request.Contact)
                            };
            result.Reslut = sqlOperater.ExecuteNonQuery(System.Data.CommandType.StoredProcedure, "sp_update_company", parameters) > 0;
            return result;
        }

    }
}
