/*
 * Runs Ent_User and DataAccess against the test database, inserting rows through Db and checking
 * the tables, flags and lists that come back. Every test begins from empty tables.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using MySql.Data.MySqlClient;
using Xunit;
using static Talranex.GetterSetter;

namespace Talranex.Tests
{
    public class EntUserTests
    {
        public EntUserTests()
        {
            // xUnit builds a new instance for each test, so this empties the tables before every
            // test.
            Db.Reset();
        }

        [Fact]
        public void RegisterUserStoresTheUserAndMailsTheCredentials()
        {
            // One second earlier, so a mail whose file time is rounded down to the second still
            // passes the filter in Mail.To.
            DateTime start = DateTime.Now.AddSeconds(-1);
            UserInfo ui = new UserInfo { Firstname = "Meera", Lastname = "Iyer", Password = "pw-meera-7", EmailId = "meera@example.com", MACAddress = "0A0B0C0D0E0F", RegDT = DateTime.Today, ValidDT = DateTime.Today.AddYears(1) };

            DataTable dt = new Ent_User().RegisterUser(ui);

            Assert.Equal("meera@example.com", dt.Rows[0]["EmailID"]);
            // The registration mail has to carry the password in its text.
            Assert.Contains("pw-meera-7", Mail.To("meera@example.com", start));
            DataTable user = new Ent_User { EmailID = "meera@example.com", MACAddress = "0A0B0C0D0E0F" }.DoesUserExist();
            Assert.Equal("Iyer", user.Rows[0]["LastName"]);
            // An unknown address gives an empty table, not null.
            Assert.Empty(new Ent_User { EmailID = "nobody@example.com" }.DoesUserExist().Rows.Cast<DataRow>());
            // A second registration of the same user has to be rejected by the database.
            Assert.Throws<MySqlException>(() => new Ent_User().RegisterUser(ui));
        }

        [Fact]
        public void LoginOnlineAndLogoutFollowOneAnother()
        {
            // The returned last insert id is used as the user's UserID.
            long id = Db.AddUser("asha@example.com", "secret1", "Asha");
            Ent_User u = new Ent_User { EmailID = "asha@example.com", Password = "secret1", MACAddress = "0A0B0C0D0E0F", UserID = (int)id };

            Assert.Equal("Asha", u.LoginUser().Rows[0]["FirstName"]);
            // Logging in records the user as online; deleting that record succeeds once and then
            // reports false because nothing is left.
            Assert.True(u.IsUserOnline());
            Assert.True(u.DelUserOnline());
            Assert.False(u.IsUserOnline());
            Assert.False(u.DelUserOnline());

            // Logs in again so that LogoutUser has an online record to remove.
            u.LoginUser();
            Assert.True(u.LogoutUser());
            Assert.False(u.IsUserOnline());
            Assert.False(u.LogoutUser());
        }

        [Fact]
        public void ChangePwdNeedsTheOldPassword()
        {
            long id = Db.AddUser("asha@example.com", "secret1", "Asha");
            Ent_User u = new Ent_User { UserID = (int)id, EmailID = "asha@example.com", Password = "wrong", NewPassword = "secret2" };

            // A wrong old password must leave the stored password unchanged.
            Assert.False(u.ChangePwd());
            u.Password = "secret1";
            Assert.True(u.ChangePwd());

            u.Password = "secret2";
            // After the change only the new password logs in.
            Assert.Equal(1, u.LoginUser().Rows.Count);
            u.Password = "secret1";
            Assert.Equal(0, u.LoginUser().Rows.Count);
        }

        [Fact]
        public void SearchMarketUpdatesMergesCallsAndResultsNewestFirst()
        {
            long gold = Db.Run("INSERT INTO symbols (Symbol) VALUES ('GOLD')");
            long silver = Db.Run("INSERT INTO symbols (Symbol) VALUES ('SILVER')");
            DateTime day = new DateTime(2026, 12, 10, 10, 0, 0);
            Db.Run("INSERT INTO marketupdates (SymbolID, CallTxt, bsCall, DT) VALUES (@p0, 'Buy GOLD at 100', 'buy', @p1)", gold, day);
            Db.Run("INSERT INTO marketupdates (SymbolID, CallTxt, bsCall, DT) VALUES (@p0, 'Sell SILVER stoploss 90 p/l -3', 'sell', @p1)", silver, day.AddHours(1));
            // Five days before the searched range, so this call must not appear in the results.
            Db.Run("INSERT INTO marketupdates (SymbolID, CallTxt, bsCall, DT) VALUES (@p0, 'Buy GOLD at 90', 'buy', @p1)", gold, day.AddDays(-5));
            Db.Run("INSERT INTO callresults (SymbolID, ResultTxt, PL, DT) VALUES (@p0, 'GOLD target hit p/L +10', 10, @p1)", gold, day.AddHours(2));

            // SymbolID 0 means all symbols; the range covers the day before and the day of the
            // inserted rows.
            Ent_User u = new Ent_User { FromDate = "2026-12-09", ToDate = "2026-12-10", SymbolID = 0 };
            List<MarketUpdates> all = u.SearchMarketUpdates();

            // Calls and results are merged and sorted newest first: the result two hours after the
            // first call, then the sell one hour after it, then the buy itself.
            Assert.Equal(new[] { "result", "sell", "buy" }, all.Select(m => m.Type));
            // Only the call whose text contains "stoploss" is flagged.
            Assert.Equal(new[] { false, true, false }, all.Select(m => m.IsStopLoss));
            // The text is broken before its "p/L" part (in either case), and the time follows
            // after a blank line.
            Assert.Equal("GOLD target hit " + Environment.NewLine + "p/L +10" + Environment.NewLine + Environment.NewLine + "10/12/2026 12:00 PM", all[0].CallText);
            Assert.Equal(day.AddHours(2), all[0].LatestTime);
            Assert.StartsWith("Sell SILVER stoploss 90 " + Environment.NewLine + "p/l -3" + Environment.NewLine, all[1].CallText);

            u.SymbolID = (int)gold;
            // Filtering by GOLD drops the SILVER sell but keeps GOLD's result and buy.
            Assert.Equal(new[] { "result", "buy" }, u.SearchMarketUpdates().Select(m => m.Type));
        }

        [Fact]
        public void SymbolsStartWithAllAndStatesAreListed()
        {
            long gold = Db.Run("INSERT INTO symbols (Symbol) VALUES ('GOLD')");
            Db.Run("INSERT INTO states (StateName) VALUES ('Kerala')");

            List<CustomSymbol> symbols = new Ent_User().GetSymbols();
            // GetSymbols puts "All" first with id 0, the same value that SearchMarketUpdates reads
            // as every symbol.
            Assert.Equal(new[] { "All", "GOLD" }, symbols.Select(s => s.Symbol));
            Assert.Equal(new[] { 0, (int)gold }, symbols.Select(s => s.SymbolID));
            Assert.Equal("Kerala", new Ent_User().GetStates().Single().StateName);
        }

        [Fact]
        public void ProfitCallsSumTheStoredResults()
        {
            // Nine in the morning, so both of today's rows stay on today's date.
            DateTime today = DateTime.Today.AddHours(9);
            DateTime day = new DateTime(2026, 11, 3, 11, 0, 0);
            Db.Run("INSERT INTO callresults (SymbolID, ResultTxt, PL, DT) VALUES (1, 'a', 25, @p0), (1, 'b', -5, @p1)", today, today.AddMinutes(1));
            Db.Run("INSERT INTO callresults (SymbolID, ResultTxt, PL, DT) VALUES (1, 'c', 40, @p0), (1, 'd', -15, @p1), (1, 'e', 7, @p2)", day, day.AddHours(1), day.AddDays(2));
            Ent_User u = new Ent_User();

            // Today's results: 25 + (-5) = 20.
            Assert.Equal(20m, u.DayProfit().Rows[0]["PL"]);
            // That day only: 40 + (-15) = 25; the row two days later is left out.
            Assert.Equal(25m, u.DailyProfit(day).Rows[0]["PL"]);
            DataTable month = u.MonthlyProfit(11, 2026);
            // One row per day of the month holding its total: 25 for the first day, 7 for two days
            // later, each with the day's date in DT.
            Assert.Equal(new object[] { 25m, 7m }, month.Rows.Cast<DataRow>().Select(r => r["PL"]));
            Assert.Equal(day.Date.AddDays(2), month.Rows[1]["DT"]);
            Assert.Equal(today.AddMinutes(1), u.MaxCallResultDateTime());
            // The database clock must be within a minute of the local clock.
            Assert.InRange(u.GetMySQLDtNow(), DateTime.Now.AddMinutes(-1), DateTime.Now.AddMinutes(1));
        }

        [Fact]
        public void LiveRatesAreForKnownUsersOnly()
        {
            long id = Db.AddUser("asha@example.com", "secret1", "Asha");
            long gold = Db.Run("INSERT INTO symbols (Symbol) VALUES ('GOLD')");
            Db.Run("INSERT INTO liverates (SymbolID, Bid, Ask, DT) VALUES (@p0, 101.5, 102, NOW())", gold);

            DataTable rates = new Ent_User { UserID = (int)id }.GetLiveRates();
            Assert.Equal("GOLD", rates.Rows[0]["Symbol"]);
            Assert.Equal(101.5m, rates.Rows[0]["Bid"]);
            // A UserID that matches no user gets no rates.
            Assert.Equal(0, new Ent_User { UserID = (int)id + 1 }.GetLiveRates().Rows.Count);
        }
    }

    /// <summary>
    /// Calls DataAccess directly: plain SQL, a procedure that returns a table, a procedure read as
    /// a bool and a procedure with an OUT parameter.
    /// </summary>
    public class DataAccessTests
    {
        [Fact]
        public void PlainSqlOutputAndBoolCalls()
        {
            // Called here because this class has no constructor that resets the tables.
            Db.Reset();
            Db.AddUser("asha@example.com", "secret1", "Asha");
            DataAccess da = new DataAccess();

            Assert.Equal("Asha", da.ExecuteDataTable("SELECT FirstName FROM users").Rows[0][0]);
            DataTable dt = da.ExecuteNonQueryWithOutput("sp_ForgotPwd", new[] { new MySqlParameter("@_EmailID", "asha@example.com") });
            Assert.Equal("secret1", dt.Rows[0]["Password"]);
            // An empty MACAddress still finds the user by email.
            Assert.True(da.ExecuteBool("sp_DoesUserExist", new[] { new MySqlParameter("@_EmailID", "asha@example.com"), new MySqlParameter("@_MACAddress", "") }));
            Assert.False(da.ExecuteBool("sp_DoesUserExist", new[] { new MySqlParameter("@_EmailID", "nobody@example.com"), new MySqlParameter("@_MACAddress", "") }));

            // A procedure created only for this test, so that an OUT parameter can be read back.
            Db.Run("CREATE OR REPLACE PROCEDURE sp_CountUsers(OUT _Count INT) SELECT COUNT(*) INTO _Count FROM users");
            MySqlParameter count = new MySqlParameter("@_Count", MySqlDbType.Int32) { Direction = ParameterDirection.Output };
            da.ExecuteNonQueryWithOutput("sp_CountUsers", new[] { count });
            // Exactly one user exists after the reset and a single insert.
            Assert.Equal(1, count.Value);
        }
    }
}
