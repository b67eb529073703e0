/*
 * Wraps MySQL access for the program. Every method opens its own connection from the "Talranex"
 * connection string, builds a command with a 60-second timeout, runs it, and disposes both before
 * returning. All but ExecuteDataTable treat the text as a stored procedure name. Methods taking a
 * parameter array copy each caller parameter into a new MySqlParameter instead of adding the
 * caller's object. ExecuteNonQueryWithOutput is the only method that writes results back into the
 * caller's parameters.
 */
using MySql.Data.MySqlClient;
using System;
using System.Data;
namespace Talranex
{
    internal class DataAccess
    {
        /// <summary>
        /// Read once, on first use of the class; a missing entry makes type initialization fail,
        /// and every use of the class then throws.
        /// </summary>
        private static readonly string connStr = System.Configuration.ConfigurationManager.ConnectionStrings["Talranex"].ConnectionString;
        /// <summary>
        /// Reassigned by every call and disposed at its end, so no command is held between calls.
        /// </summary>
        private MySqlCommand _mySqlCmd;

        /// <summary>
        /// Runs MySqlStr as plain SQL text (the default command type) and returns all rows. The
        /// adapter opens and closes the connection itself, which is why Open is not called here.
        /// </summary>
        public DataTable ExecuteDataTable(string MySqlStr)
        {
            using (MySqlConnection mySqlConn = new MySqlConnection(connStr))
            {
                using (_mySqlCmd = new MySqlCommand(MySqlStr, mySqlConn))
                {
                    _mySqlCmd.CommandTimeout = 60;
                    MySqlDataAdapter myDataadapter = new MySqlDataAdapter(_mySqlCmd);
                    DataTable myDataTable = new DataTable();
                    myDataadapter.Fill(myDataTable);
                    return myDataTable;
                }
            }
        }
        public DataTable ExecuteDataTableSP(string MySqlStr, MySqlParameter[] ImySqlPara)
        {
            using (MySqlConnection mySqlConn = new MySqlConnection(connStr))
            {
                using (_mySqlCmd = new MySqlCommand(MySqlStr, mySqlConn))
                {
                    _mySqlCmd.CommandTimeout = 60;
                    _mySqlCmd.CommandType = System.Data.CommandType.StoredProcedure;
                    // A null array runs the procedure with no parameters. Only name and value are
                    // copied, so every parameter goes in as input whatever Direction the caller
                    // set.
                    if (ImySqlPara != null)
                    {
                        foreach (MySqlParameter param in ImySqlPara)
                        {
                            MySqlParameter _MySqlParameter = new MySqlParameter();
                            _MySqlParameter.ParameterName = param.ParameterName;
                            _MySqlParameter.Value = param.Value;
                            _mySqlCmd.Parameters.Add(_MySqlParameter);
                        }
                    }
                    MySqlDataAdapter myDataadapter = new MySqlDataAdapter(_mySqlCmd);
                    DataTable myDataTable = new DataTable();
                    myDataadapter.Fill(myDataTable);
                    return myDataTable;
                }
            }
        }
        /// <summary>
        /// Opens the connection first because ExecuteNonQuery, unlike an adapter's Fill, needs an
        /// open connection. Returns the affected-row count the provider reports.
        /// </summary>
        public int ExecuteNonQuery(string MySqlStr, MySqlParameter[] ImySqlPara)
        {
            using (MySqlConnection mySqlConn = new MySqlConnection(connStr))
            {
                mySqlConn.Open();
                using (_mySqlCmd = new MySqlCommand(MySqlStr, mySqlConn))
                {
                    _mySqlCmd.CommandTimeout = 60;
                    _mySqlCmd.CommandType = System.Data.CommandType.StoredProcedure;
                    if (ImySqlPara != null)
                    {
                        foreach (MySqlParameter param in ImySqlPara)
                        {
                            MySqlParameter _MySqlParameter = new MySqlParameter();
                            _MySqlParameter.ParameterName = param.ParameterName;
                            _MySqlParameter.Value = param.Value;
                            _mySqlCmd.Parameters.Add(_MySqlParameter);
                        }
                    }
                    return (_mySqlCmd.ExecuteNonQuery());
                    
                        
                }
            }
        }
        /// <summary>
        /// Like ExecuteDataTableSP, but it also copies Direction, and after Fill it reads each
        /// parameter back from the command by name into the caller's object.
        /// </summary>
        public DataTable ExecuteNonQueryWithOutput(string MySqlStr, MySqlParameter[] ImySqlPara)
        {
            using (MySqlConnection mySqlConn = new MySqlConnection(connStr))
            {
                mySqlConn.Open();
                using (_mySqlCmd = new MySqlCommand(MySqlStr, mySqlConn))
                {
                    _mySqlCmd.CommandTimeout = 60;
                    _mySqlCmd.CommandType = System.Data.CommandType.StoredProcedure;
                    if (ImySqlPara != null)
                    {
                        foreach (MySqlParameter param in ImySqlPara)
                        {
                            MySqlParameter _MySqlParameter = new MySqlParameter();
                            _MySqlParameter.ParameterName = param.ParameterName;
                            _MySqlParameter.Value = param.Value;
                            _MySqlParameter.Direction = param.Direction;
                            _mySqlCmd.Parameters.Add(_MySqlParameter);
                        }
                    }
                    MySqlDataAdapter myDataadapter = new MySqlDataAdapter(_mySqlCmd);
                    DataTable myDataTable = new DataTable();
                    myDataadapter.Fill(myDataTable);
                    if (ImySqlPara != null)
                    {
                        // Example: a caller passing @total with Direction Output and a null value
                        // finds the procedure's output in @total.Value after this loop, alongside
                        // the returned rows.
                        foreach (MySqlParameter param in ImySqlPara)
                            param.Value = _mySqlCmd.Parameters[param.ParameterName].Value;
                    }
                    return myDataTable;
                }
            }
        }
        /// <summary>
        /// Returns true as soon as a first row is read, so it reports whether the procedure
        /// produced at least one row. An empty result falls through to the false below.
        /// </summary>
        public bool ExecuteBool(string MySqlStr, MySqlParameter[] ImySqlPara)
        {
            using (MySqlConnection mySqlConn = new MySqlConnection(connStr))
            {
                using (_mySqlCmd = new MySqlCommand(MySqlStr, mySqlConn))
                {
                    _mySqlCmd.CommandTimeout = 60;
                    _mySqlCmd.CommandType = System.Data.CommandType.StoredProcedure;
                    if (ImySqlPara != null)
                    {
                        foreach (MySqlParameter param in ImySqlPara)
                        {
                            MySqlParameter _MySqlParameter = new MySqlParameter();
                            _MySqlParameter.ParameterName = param.ParameterName;
                            _MySqlParameter.Value = param.Value;
                            _MySqlParameter.Direction = param.Direction;
                            _mySqlCmd.Parameters.Add(_MySqlParameter);
                        }
                    }
                    try
                    {
                        mySqlConn.Open();
                        MySqlDataReader myReader = _mySqlCmd.ExecuteReader();
                        while (myReader.Read())
                        {
                            return true;
                        }

                    }
                    catch (Exception)
                    {
                        // Rethrows with the original stack; the finally block still closes the
                        // connection after an exception or the early return.
                        throw;
                    }
                    finally
                    {
                        if (mySqlConn.State == ConnectionState.Open)
                            mySqlConn.Close();
                    }
                    return false;
                }
            }
        }

        /// <summary>
        /// Runs a parameterless stored procedure and unboxes the first column of its first row. No
        /// rows or a non-DateTime value makes the cast throw.
        /// </summary>
        public DateTime ExecuteDateTime(string MySqlStr)
        {
            using (MySqlConnection mySqlConn = new MySqlConnection(connStr))
            {
                using (_mySqlCmd = new MySqlCommand(MySqlStr, mySqlConn))
                {
                    _mySqlCmd.CommandTimeout = 60;
                    _mySqlCmd.CommandType = System.Data.CommandType.StoredProcedure;
                    mySqlConn.Open();
                    DateTime myDateTime = (DateTime)_mySqlCmd.ExecuteScalar();
                    mySqlConn.Close();
                    return myDateTime;
                }
            }
        }
    }

}
