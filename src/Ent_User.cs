/*
 * Wraps calls to MySQL stored procedures for user accounts, online sessions, profit reports,
 * market updates and lookup lists. A caller sets the needed properties on an instance and then
 * calls a method. The method copies those fields into a MySqlParameter array and passes it, with
 * the procedure name, to the instance's single DataAccess object. Most methods catch every
 * exception and return null or false, but RegisterUser rethrows and the two DateTime getters have
 * no handler. ForgotPwd and RegisterUser mail the first returned row's credentials through
 * SendPwdMail. SearchMarketUpdates merges call rows and result rows into one list, newest first.
 */
using static Talranex.GetterSetter;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Net;
using System.Net.Mail;
using System.Text;

namespace Talranex
{
    /// <summary>
    /// Each method reads the private fields behind the properties below, so the properties a
    /// procedure needs must be set on the same instance before the call, and values persist from
    /// one call to the next.
    /// </summary>
    class Ent_User
    {
        #region Private variables

        private int _CompanyID;
        /// <summary>
        /// Read by GetLiveRates, ChangePwd and LogoutUser.
        /// </summary>
        private int _UserID;
        /// <summary>
        /// Sent with the email and MAC address by LoginUser, and as the current password by
        /// ChangePwd.
        /// </summary>
        private string _Password;
        /// <summary>
        /// Read only by ChangePwd, as the replacement password.
        /// </summary>
        private string _NewPassword;
        /// <summary>
        /// Sent alongside the email by LoginUser and DoesUserExist.
        /// </summary>
        private string _MACAddress;
        /// <summary>
        /// Passed as a plain string to both procedures in SearchMarketUpdates; nothing here parses
        /// or checks it, so the expected format is whatever those procedures accept.
        /// </summary>
        private string _FromDate;
        private string _ToDate;
        /// <summary>
        /// Lookup key for LoginUser, IsUserOnline, DoesUserExist, ForgotPwd and DelUserOnline.
        /// </summary>
        private string _EmailID;
        /// <summary>
        /// Filter for SearchMarketUpdates; 0 is the SymbolID of the "All" entry that GetSymbols
        /// puts first in its list.
        /// </summary>
        private int _SymbolID;

        #endregion

        #region Public Variables

        public int CompanyID
        {
            get { return _CompanyID; }
            set { _CompanyID = value; }
        }

        public int UserID
        {
            get { return _UserID; }
            set { _UserID = value; }
        }

        public string Password
        {
            get { return _Password; }
            set { _Password = value; }
        }

        public string NewPassword
        {
            get { return _NewPassword; }
            set { _NewPassword = value; }
        }

        public string MACAddress
        {
            get { return _MACAddress; }
            set { _MACAddress = value; }
        }

        public string FromDate
        {
            get { return _FromDate; }
            set { _FromDate = value; }
        }

        public string ToDate
        {
            get { return _ToDate; }
            set { _ToDate = value; }
        }

        public int SymbolID
        {
            get { return _SymbolID; }
            set { _SymbolID = value; }
        }

        public string EmailID
        {
            get { return _EmailID; }
            set { _EmailID = value; }
        }


        
       #endregion
        
        /// <summary>
        /// One DataAccess per Ent_User, created with the instance and shared by every method below,
        /// so all calls from one instance go through the same object.
        /// </summary>
        DataAccess obj = new DataAccess();

        /// <summary>
        /// Returns the rows of sp_GetData_SJ for the current UserID, or null when any exception is
        /// raised.
        /// </summary>
        public DataTable GetLiveRates()
        {
            try
            {
                DataTable dt;
                string sql = "sp_GetData_SJ";

                MySql.Data.MySqlClient.MySqlParameter[] prm = {
                                            new MySql.Data.MySqlClient.MySqlParameter("@UserID",_UserID),
                       
                                        };

                dt = obj.ExecuteDataTableSP(sql, prm);
                return dt;
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Asks sp_LoginUser for rows matching EmailID, Password and MACAddress, so all three
        /// properties must be set first; on an exception the message is written to the console and
        /// null is returned.
        /// </summary>
        public DataTable LoginUser()
        {
            try
            {
                DataTable dt;
                string sql = "sp_LoginUser";

                MySql.Data.MySqlClient.MySqlParameter[] prm = {
                                            new MySql.Data.MySqlClient.MySqlParameter("@_EmailID",_EmailID),
                                            new MySql.Data.MySqlClient.MySqlParameter("@_Password",_Password),
                                            new MySql.Data.MySqlClient.MySqlParameter("@_MACAddress",_MACAddress)
                       
                                        };

                dt = obj.ExecuteDataTableSP(sql, prm);
                return dt;
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message); 
                return null;
            }
        }

        /// <summary>
        /// Runs sp_DayProfit with no inputs; an empty parameter array is still passed, and any
        /// exception gives null.
        /// </summary>
        public DataTable DayProfit()
        {
            try
            {
                DataTable dt;
                string sql = "sp_DayProfit";

                MySql.Data.MySqlClient.MySqlParameter[] prm = {
                                          
                       
                                        };

                dt = obj.ExecuteDataTableSP(sql, prm);
                return dt;
            }
            catch (Exception)
            {
                return null;
            }
        }

        public DataTable DailyProfit(DateTime _DT)
        {
            try
            {
                DataTable dt;
                string sql = "sp_DailyProfit";

                MySql.Data.MySqlClient.MySqlParameter[] prm = {
                                            new MySql.Data.MySqlClient.MySqlParameter("@_DT",_DT)
                       
                                        };

                dt = obj.ExecuteDataTableSP(sql, prm);
                return dt;
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Month and year go through unchanged, so their valid range is whatever sp_MonthlyProfit
        /// accepts; null on any exception.
        /// </summary>
        public DataTable MonthlyProfit(int _Month,int _Year)
        {
            try
            {
                DataTable dt;
                string sql = "sp_MonthlyProfit";

                MySql.Data.MySqlClient.MySqlParameter[] prm = {
                                            new MySql.Data.MySqlClient.MySqlParameter("@_Month",_Month),
                                            new MySql.Data.MySqlClient.MySqlParameter("@_Year",_Year)
                       
                                        };

                dt = obj.ExecuteDataTableSP(sql, prm);
                return dt;
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// True only when sp_IsUserOnline returns a non-null table with at least one row for
        /// EmailID; a null table, an empty table and any exception all give false, so a failed call
        /// looks the same as an offline user.
        /// </summary>
        public bool IsUserOnline()
        {
            try
            {
                DataTable dt;
                Boolean _res=false;
                string sql = "sp_IsUserOnline";

                MySql.Data.MySqlClient.MySqlParameter[] prm = {
                                            new MySql.Data.MySqlClient.MySqlParameter("@_EmailID",_EmailID),
                       
                                        };

                dt = obj.ExecuteDataTableSP(sql, prm);

                if (dt != null)
                    if (dt.Rows.Count > 0)
                        _res = true;

                return _res;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Returns the sp_DoesUserExist rows for EmailID and MACAddress unchanged and leaves their
        /// meaning to the caller; null on any exception.
        /// </summary>
        public DataTable DoesUserExist()
        {
            try
            {
                DataTable dt;
                string sql = "sp_DoesUserExist";

                MySql.Data.MySqlClient.MySqlParameter[] prm = {
                                            new MySql.Data.MySqlClient.MySqlParameter("@_EmailID",_EmailID),
                                            new MySql.Data.MySqlClient.MySqlParameter("@_MACAddress",_MACAddress)
                       
                                        };

                dt = obj.ExecuteDataTableSP(sql, prm);
                return dt;
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Looks up EmailID with sp_ForgotPwd and, when at least one row comes back, mails that
        /// row's credentials. The result is the mail outcome. It is false for a null or empty
        /// table, for a failed send, and for any exception, including a missing column or a bad
        /// SmtpPort value raised inside SendPwdMail.
        /// </summary>
        public bool ForgotPwd()
        {
            try
            {
                bool _res = false;
                string sql = "sp_ForgotPwd";

                MySql.Data.MySqlClient.MySqlParameter[] prm = {
                                            new MySql.Data.MySqlClient.MySqlParameter("@_EmailID",_EmailID)
                       
                                        };

                DataTable dt = obj.ExecuteDataTableSP(sql, prm);

                if (dt != null)
                {
                    if (dt.Rows.Count > 0)
                    {
                        _res = SendPwdMail(dt);
                    }
                }

                return _res;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Builds an HTML mail from row 0 of dt, reading its EmailID, FirstName and Password
        /// columns, so dt must hold at least one row with those columns; both callers check the row
        /// count first. Only the Send call is guarded, so reading the row, building addresses or
        /// parsing SmtpPort can throw to the caller.
        /// </summary>
        private bool SendPwdMail(DataTable dt)
        {
            string _tmpMail = dt.Rows[0]["EmailID"].ToString();
            StringBuilder body = new StringBuilder();
            // Append rather than AppendLine keeps the greeting on the same text line as the break
            // tags that follow; with IsBodyHtml set, the visible layout comes from the <br />
            // tags, not the newlines.
            body.Append("Hello " + dt.Rows[0]["FirstName"].ToString() + ",");
            body.AppendLine("<br /><br />");
            body.AppendLine("Your credentials for Wonder Tips application is mentioned below.");
            body.AppendLine("<br /><br />");
            body.AppendLine("<b>EmailID: </b>" + dt.Rows[0]["EmailID"].ToString());
            body.AppendLine("<br />");
            body.AppendLine("<b>Password: </b>" + dt.Rows[0]["Password"].ToString());
            body.AppendLine("<br /><br />");
            body.AppendLine("You can drop us an email if you need any further assistance. If it is urgent, you can contact our support center through chat or call us.");
            body.AppendLine("<br /><br />");
            body.AppendLine("Thanks for your business with Mimelor. Have a great day.");
            body.AppendLine("<br /><br />");
            body.AppendLine("Regards,");
            body.AppendLine("<br /><br />");
            body.AppendLine("Team Mimelor");
            body.AppendLine("<br /><br />");
            body.AppendLine("www.mimelor.example");

            MailMessage mail = new MailMessage();
            mail.IsBodyHtml = true;
            mail.From = new MailAddress("info@mimelor.example", "Mimelor");
            // The recipient comes from the returned row, not from the EmailID property, so the
            // mail goes to the address stored with the record.
            mail.To.Add(new MailAddress(_tmpMail));
            mail.Subject = "Wonder Tips - User Credentials";
            mail.Body = body.ToString();

            // Host and port come from the SmtpHost and SmtpPort app settings; int.Parse throws if
            // SmtpPort is missing or not a whole number, before any send is tried.
            SmtpClient smtpClient = new SmtpClient(System.Configuration.ConfigurationManager.AppSettings["SmtpHost"], int.Parse(System.Configuration.ConfigurationManager.AppSettings["SmtpPort"]));
            smtpClient.Credentials = new System.Net.NetworkCredential("YOUR_SMTP_USERNAME", "YOUR_SMTP_PASSWORD");

            // Turns on SSL/TLS for the SMTP connection.
            smtpClient.EnableSsl = true;
            bool _sent = false;

            // A send failure is caught here and written to the console, so the method returns
            // false instead of throwing.
            try
            {
                Console.WriteLine("Attempting to send email...");
                smtpClient.Send(mail);
                Console.WriteLine("Email sent!");
                _sent = true;
            }
            catch (Exception ex)
            {
                Console.WriteLine("The email was not sent.");
                Console.WriteLine("Error message: " + ex.Message);
            }

            // Both objects are disposed whether or not the send succeeded, because the catch above
            // lets control reach this point.
            mail.Dispose();
            smtpClient.Dispose();

            Console.Write("Press any key to continue...");
            return _sent;

        }

        /// <summary>
        /// Registers a user from the UserInfo fields, always with status 1 and subscription 1. If
        /// the procedure returns at least one row, that row's credentials are mailed. The mail
        /// result is ignored, so the same table comes back whether or not the send works. Unlike
        /// the other methods, exceptions are rethrown, so the caller sees database errors and any
        /// error SendPwdMail raises before sending.
        /// </summary>
        public DataTable RegisterUser(UserInfo ui)
        {
            try
            {
                string sql = "sp_RegisterUser";

                MySql.Data.MySqlClient.MySqlParameter[] prm = {
                                            new MySql.Data.MySqlClient.MySqlParameter("@_Firstname",ui.Firstname),
                                            new MySql.Data.MySqlClient.MySqlParameter("@_Lastname",ui.Lastname),
                                            new MySql.Data.MySqlClient.MySqlParameter("@_Password",ui.Password),
                                            new MySql.Data.MySqlClient.MySqlParameter("@_Landline",ui.Landline),
                                            new MySql.Data.MySqlClient.MySqlParameter("@_MACAddress",ui.MACAddress),
                                            new MySql.Data.MySqlClient.MySqlParameter("@_IsAppUser",ui.IsAppUser),
                                            new MySql.Data.MySqlClient.MySqlParameter("@_IsMsgUser",ui.IsMsgUser),
                                            new MySql.Data.MySqlClient.MySqlParameter("@_IsPCUser",ui.IsPCUser),
                                            new MySql.Data.MySqlClient.MySqlParameter("@_RegDT",ui.RegDT),
                                            new MySql.Data.MySqlClient.MySqlParameter("@_ValidDT",ui.ValidDT),
                                            new MySql.Data.MySqlClient.MySqlParameter("@_MobileNo",ui.MobileNo),
                                            new MySql.Data.MySqlClient.MySqlParameter("@_State",ui.State),
                                            new MySql.Data.MySqlClient.MySqlParameter("@_City",ui.City),
                                            new MySql.Data.MySqlClient.MySqlParameter("@_EmailId",ui.EmailId),
                                            new MySql.Data.MySqlClient.MySqlParameter("@_StatusId",1),
                                            new MySql.Data.MySqlClient.MySqlParameter("@_SubscriptionId",1),
                                            new MySql.Data.MySqlClient.MySqlParameter("@_Reseller",ui.Reseller)
                       
                                        };

                DataTable dt = obj.ExecuteDataTableSP(sql, prm);

                if (dt != null)
                {
                    if (dt.Rows.Count > 0)
                    {
                        SendPwdMail(dt);
                        return dt;
                    }
                }

                return dt;
            }
            catch (Exception)
            {

                throw;
            }
            
        }

        /// <summary>
        /// True when ExecuteNonQuery on sp_DelUserOnline for EmailID returns a count above zero;
        /// zero, a negative count or any exception gives false.
        /// </summary>
        public bool DelUserOnline()
        {
            try
            {
                int _res = 0;
                bool _bln = false;
                string sql = "sp_DelUserOnline";

                MySql.Data.MySqlClient.MySqlParameter[] prm = {
                                            new MySql.Data.MySqlClient.MySqlParameter("@_EmailID",_EmailID)
                       
                                        };


                _res = obj.ExecuteNonQuery(sql, prm);

                if (_res > 0)
                    _bln = true;

                return _bln;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Reads the current time from the database through sp_GetCurDate; there is no handler, so
        /// any exception reaches the caller.
        /// </summary>
        public DateTime GetMySQLDtNow()
        {
            string sql = "sp_GetCurDate";
            return obj.ExecuteDateTime(sql);

        }

        /// <summary>
        /// Sends UserID, the current Password and NewPassword to sp_ChangePwd; success means
        /// ExecuteNonQuery returned a count above zero, and any exception gives false.
        /// </summary>
        public bool ChangePwd()
        {
            try
            {
                int _res = 0;
                bool _bln = false;
                string sql = "sp_ChangePwd";

                MySql.Data.MySqlClient.MySqlParameter[] prm = {
                                            new MySql.Data.MySqlClient.MySqlParameter("@_UserID",_UserID),
                                            new MySql.Data.MySqlClient.MySqlParameter("@_Password",_Password),
                                            new MySql.Data.MySqlClient.MySqlParameter("@_NewPassword",_NewPassword)
                       
                                        };


                _res = obj.ExecuteNonQuery(sql, prm);

                if (_res > 0)
                    _bln = true;

                return _bln;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Same count rule as DelUserOnline, but keyed by UserID instead of EmailID.
        /// </summary>
        public bool LogoutUser()
        {
            try
            {
                int _res = 0;
                bool _bln = false;
                string sql = "sp_LogoutUser";

                MySql.Data.MySqlClient.MySqlParameter[] prm = {
                                            new MySql.Data.MySqlClient.MySqlParameter("@_UserID",_UserID)
                       
                                        };


                _res = obj.ExecuteNonQuery(sql, prm);

                if (_res > 0)
                    _bln = true;

                return _bln;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Merges two result sets that use the same FromDate, ToDate and SymbolID filter: trade
        /// calls from sp_MarketUpdates and outcomes from sp_CallResults. Each row's text is
        /// reshaped and flagged as a stop loss when it contains "stoploss" in any case. The
        /// combined list is then sorted newest first. A null table, a missing column or a DBNull
        /// date throws inside the try, and the whole method returns null rather than a partial
        /// list.
        /// </summary>
        public List<MarketUpdates> SearchMarketUpdates()
        {
            try
            {
                DataTable dt;
                List<MarketUpdates> lstUpdates = new List<MarketUpdates>();
                string sql = "sp_MarketUpdates";

               
                MySql.Data.MySqlClient.MySqlParameter[] prm = {
                                            new MySql.Data.MySqlClient.MySqlParameter("@_FromDate",_FromDate),
                                            new MySql.Data.MySqlClient.MySqlParameter("@_ToDate",_ToDate),
                                            new MySql.Data.MySqlClient.MySqlParameter("@_SymbolID",_SymbolID)
                       
                                        };

                dt = obj.ExecuteDataTableSP(sql, prm); 

                string plpart = string.Empty;
                string _final = string.Empty;

                MarketUpdates mu;

                foreach (DataRow dr in dt.Rows)
                {
                    string _str = dr["CallTxt"].ToString();
                    // bsCall becomes the update's Type unchanged, while result rows below always
                    // get the fixed Type "result".
                    string _bs = dr["bsCall"].ToString();
                    DateTime _dt = Convert.ToDateTime(dr["DT"]);

                    // When the text contains "P/L", everything from its first occurrence onward
                    // moves to its own line. For example, "BUY 100 TGT 120 P/L +20" becomes "BUY
                    // 100 TGT 120 ", a newline, "P/L +20", a blank line, then the row time as
                    // d/M/yyyy hh:mm tt. Text without "P/L" gets only the blank line and the time
                    // appended.
                    if (_str.ToLower().IndexOf("p/l") > -1)
                    {
                        plpart = _str.Substring(_str.IndexOf("P/L", StringComparison.OrdinalIgnoreCase), _str.Length - (_str.IndexOf("P/L", StringComparison.OrdinalIgnoreCase)));
                        _final = _str.Substring(0, _str.IndexOf("P/L", StringComparison.OrdinalIgnoreCase)) + Environment.NewLine + plpart + Environment.NewLine + Environment.NewLine + _dt.ToString("d/M/yyyy hh:mm tt");
                    }
                    else
                        _final = _str + Environment.NewLine + Environment.NewLine + _dt.ToString("d/M/yyyy hh:mm tt");

                    // The stop-loss test runs on the raw row text, before the P/L split and the
                    // time are added.
                    if (_str.ToLower().Contains("stoploss"))
                    {
                        mu = new MarketUpdates()
                        {
                            CallText = _final,
                            Type = _bs,
                            IsStopLoss = true, LatestTime =_dt
                        };
                    }
                    else
                    {
                        mu = new MarketUpdates()
                        {
                            CallText = _final,
                            Type = _bs,
                            IsStopLoss = false, LatestTime = _dt
                        };
                    }

                    lstUpdates.Add(mu);

                    plpart = string.Empty;
                    _final = string.Empty;
                }


                // Second pass, over call results, reusing the same filter values and the same text
                // reshaping as the calls above.
                DataTable dt1;
                string sql1 = "sp_CallResults";


                MySql.Data.MySqlClient.MySqlParameter[] prm1 = {
                                            new MySql.Data.MySqlClient.MySqlParameter("@_FromDate",_FromDate),
                                            new MySql.Data.MySqlClient.MySqlParameter("@_ToDate",_ToDate),
                                            new MySql.Data.MySqlClient.MySqlParameter("@_SymbolID",_SymbolID)
                       
                                        };

                dt1 = obj.ExecuteDataTableSP(sql1, prm1); 

                foreach (DataRow dr in dt1.Rows)
                {
                    string _str = dr["ResultTxt"].ToString();
                    DateTime _dt = Convert.ToDateTime(dr["DT"]);

                    if (_str.ToLower().IndexOf("p/l") > -1)
                    {
                        plpart = _str.Substring(_str.IndexOf("P/L", StringComparison.OrdinalIgnoreCase), _str.Length - (_str.IndexOf("P/L", StringComparison.OrdinalIgnoreCase)));
                        _final = _str.Substring(0, _str.IndexOf("P/L", StringComparison.OrdinalIgnoreCase)) + Environment.NewLine + plpart + Environment.NewLine + Environment.NewLine + _dt.ToString("d/M/yyyy hh:mm tt");
                    }
                    else
                        _final = _str + Environment.NewLine + Environment.NewLine + _dt.ToString("d/M/yyyy hh:mm tt");

                    if (_str.ToLower().Contains("stoploss"))
                    {
                        mu = new MarketUpdates()
                        {
                            CallText = _final,
                            Type = "result",
                            IsStopLoss = true,
                            LatestTime = _dt
                        };
                    }
                    else
                    {
                        mu = new MarketUpdates()
                        {
                            CallText = _final,
                            Type = "result",
                            IsStopLoss = false,
                            LatestTime = _dt
                        };
                    }


                    lstUpdates.Add(mu);

                    plpart = string.Empty;
                }

                // OrderByDescending is a stable sort, so rows with equal times keep their
                // insertion order, with calls ahead of results.
                lstUpdates = lstUpdates.OrderByDescending(x => x.LatestTime).ToList();


                return lstUpdates;
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Maps sp_GetSymbols rows to CustomSymbol and puts an "All" entry with SymbolID 0 at index
        /// 0. The list is therefore one longer than the row count and holds that entry even for an
        /// empty result. A null table or a non-numeric SymbolID makes the method return null.
        /// </summary>
        public List<CustomSymbol> GetSymbols()
        {
            try
            {
                DataTable dt;
                string sql = "sp_GetSymbols";


                MySql.Data.MySqlClient.MySqlParameter[] prm = {
                               
                       
                                        };

                dt = obj.ExecuteDataTableSP(sql, prm);

                List<CustomSymbol> _lst = new List<CustomSymbol>();
                foreach (DataRow dr in dt.Rows)
                {
                    CustomSymbol cs = new CustomSymbol()
                    {
                        Symbol = dr["Symbol"].ToString(),
                        SymbolID = Convert.ToInt32(dr["SymbolID"])
                    };
                    _lst.Add(cs);
                }

                CustomSymbol ac = new CustomSymbol()
                {
                    SymbolID = 0,
                    Symbol = "All"
                };
                _lst.Insert(0, ac);

                return _lst;
            }
            catch (Exception)
            {
                return null;
            }

        }

        /// <summary>
        /// Maps each sp_GetStates row to a States object in the order returned; no extra entry is
        /// added, unlike GetSymbols, and any exception gives null.
        /// </summary>
        public List<States> GetStates()
        {
            try
            {
                DataTable dt;
                string sql = "sp_GetStates";


                MySql.Data.MySqlClient.MySqlParameter[] prm = {
                               
                       
                                        };

                dt = obj.ExecuteDataTableSP(sql, prm);

                List<States> _lst = new List<States>();
                foreach (DataRow dr in dt.Rows)
                {
                    States _state = new States()
                    {
                        StateID = Convert.ToInt32(dr["StateID"]),
                        StateName = dr["StateName"].ToString()
                    };
                    _lst.Add(_state);
                }

                return _lst;
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Returns the DateTime from sp_MaxCallResultDateTime; there is no handler, so exceptions
        /// reach the caller.
        /// </summary>
        public DateTime MaxCallResultDateTime()
        {
            string sql = "sp_MaxCallResultDateTime";
            return obj.ExecuteDateTime(sql);
        }

    }
}
