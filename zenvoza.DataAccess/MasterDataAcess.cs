/*
 * Base for the data-access classes: each instance owns one SqlConnection, built from the "cnx"
 * connection string in the application configuration. Every command it creates is a
 * stored-procedure command bound to that connection. ExecuteCommand opens and closes the
 * connection around each call, while ExecuteReader leaves it open until the returned reader is
 * disposed. Because the connection is shared, calls on one instance must not overlap. Opening
 * while a reader is still open throws InvalidOperationException.
 */
using System.Configuration;
using System.Data.SqlClient;

namespace zenvoza.DataAccess
{
    public abstract class MasterDataAcess
    {
        private SqlConnection cnx;

        public MasterDataAcess()
        {
            if (cnx == null)
            {
                cnx = new SqlConnection();
                cnx.ConnectionString = ConfigurationManager.ConnectionStrings["cnx"].ConnectionString;
            }
        }

        /// <summary>
        /// Builds the same stored-procedure command as CreateCommand. Read and write methods can
        /// use either one.
        /// </summary>
        public SqlCommand CreateSelectCommand(string comando)
        {
            SqlCommand command = new SqlCommand();
            command.CommandText = comando;
            command.CommandType = System.Data.CommandType.StoredProcedure;
            command.Connection = cnx;
            return command;
        }

        public SqlDataReader ExecuteReader(SqlCommand command)
        {
            cnx.Open();
            // CloseConnection ties the connection's life to the reader, so the caller must dispose
            // the reader before this instance can open again; with no reader, it is closed here.
            try
            {
                return command.ExecuteReader(System.Data.CommandBehavior.CloseConnection);
            }
            catch
            {
                cnx.Close();
                throw;
            }
        }

        public void ExecuteCommand(SqlCommand command)
        {
            // Opened per call and closed in finally, so the connection is released even when the
            // procedure throws.
            cnx.Open();
            try
            {
                command.ExecuteNonQuery();
            }
            finally
            {
                cnx.Close();
            }
        }

        public void AddInParameter(SqlCommand command, string param, object value)
        {
            // AddWithValue infers the SQL type from the runtime type of value. For example, a
            // double becomes float and a decimal becomes decimal.
            command.Parameters.AddWithValue(param, value);
        }

        /// <summary>
        /// The query text is treated as a stored-procedure name, not as SQL text.
        /// </summary>
        public SqlCommand CreateCommand(string query)
        {
            SqlCommand command = new SqlCommand();
            command.CommandText = query;
            command.CommandType = System.Data.CommandType.StoredProcedure;
            command.Connection = cnx;
            return command;
        }
    }
}
