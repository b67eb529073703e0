-- Talranex schema: the tables and the stored procedures that Ent_User calls.
-- Safe to load again: tables are kept, procedures are replaced.

CREATE TABLE IF NOT EXISTS users (
  UserID INT AUTO_INCREMENT PRIMARY KEY,
  FirstName VARCHAR(50),
  LastName VARCHAR(50),
  Password VARCHAR(50) NOT NULL,
  Landline VARCHAR(20),
  MACAddress VARCHAR(50),
  IsAppUser VARCHAR(5),
  IsMsgUser VARCHAR(5),
  IsPCUser VARCHAR(5),
  RegDT DATETIME,
  ValidDT DATETIME,
  MobileNo VARCHAR(20),
  State VARCHAR(50),
  City VARCHAR(50),
  EmailID VARCHAR(100) NOT NULL UNIQUE,
  StatusId INT,
  SubscriptionId INT,
  Reseller VARCHAR(50)
);

CREATE TABLE IF NOT EXISTS useronline (
  UserID INT PRIMARY KEY,
  MACAddress VARCHAR(50),
  LoginDT DATETIME
);

CREATE TABLE IF NOT EXISTS symbols (
  SymbolID INT AUTO_INCREMENT PRIMARY KEY,
  Symbol VARCHAR(50) NOT NULL
);

CREATE TABLE IF NOT EXISTS states (
  StateID INT AUTO_INCREMENT PRIMARY KEY,
  StateName VARCHAR(50) NOT NULL
);

CREATE TABLE IF NOT EXISTS liverates (
  SymbolID INT PRIMARY KEY,
  Bid DECIMAL(12,2),
  Ask DECIMAL(12,2),
  DT DATETIME
);

CREATE TABLE IF NOT EXISTS marketupdates (
  CallID INT AUTO_INCREMENT PRIMARY KEY,
  SymbolID INT NOT NULL,
  CallTxt VARCHAR(500) NOT NULL,
  bsCall VARCHAR(10),
  DT DATETIME NOT NULL
);

CREATE TABLE IF NOT EXISTS callresults (
  ResultID INT AUTO_INCREMENT PRIMARY KEY,
  SymbolID INT NOT NULL,
  ResultTxt VARCHAR(500) NOT NULL,
  PL DECIMAL(12,2) NOT NULL,
  DT DATETIME NOT NULL
);

DELIMITER //

CREATE OR REPLACE PROCEDURE sp_GetData_SJ(IN UserID INT)
BEGIN
  SELECT s.Symbol, r.Bid, r.Ask, r.DT FROM liverates r JOIN symbols s ON s.SymbolID = r.SymbolID
  WHERE EXISTS (SELECT 1 FROM users u WHERE u.UserID = UserID) ORDER BY s.Symbol;
END //

CREATE OR REPLACE PROCEDURE sp_LoginUser(IN _EmailID VARCHAR(100), IN _Password VARCHAR(50), IN _MACAddress VARCHAR(50))
BEGIN
  REPLACE INTO useronline (UserID, MACAddress, LoginDT)
    SELECT UserID, _MACAddress, NOW() FROM users WHERE EmailID = _EmailID AND Password = _Password;
  SELECT UserID, FirstName, LastName, EmailID FROM users WHERE EmailID = _EmailID AND Password = _Password;
END //

CREATE OR REPLACE PROCEDURE sp_DayProfit()
BEGIN
  SELECT IFNULL(SUM(PL), 0) AS PL FROM callresults WHERE DATE(DT) = CURDATE();
END //

CREATE OR REPLACE PROCEDURE sp_DailyProfit(IN _DT DATE)
BEGIN
  SELECT IFNULL(SUM(PL), 0) AS PL FROM callresults WHERE DATE(DT) = _DT;
END //

CREATE OR REPLACE PROCEDURE sp_MonthlyProfit(IN _Month INT, IN _Year INT)
BEGIN
  SELECT DATE(DT) AS DT, SUM(PL) AS PL FROM callresults
  WHERE MONTH(DT) = _Month AND YEAR(DT) = _Year GROUP BY DATE(DT) ORDER BY DATE(DT);
END //

CREATE OR REPLACE PROCEDURE sp_IsUserOnline(IN _EmailID VARCHAR(100))
BEGIN
  SELECT o.UserID, o.MACAddress, o.LoginDT FROM useronline o JOIN users u ON u.UserID = o.UserID WHERE u.EmailID = _EmailID;
END //

CREATE OR REPLACE PROCEDURE sp_DoesUserExist(IN _EmailID VARCHAR(100), IN _MACAddress VARCHAR(50))
BEGIN
  SELECT * FROM users WHERE EmailID = _EmailID;
END //

CREATE OR REPLACE PROCEDURE sp_ForgotPwd(IN _EmailID VARCHAR(100))
BEGIN
  SELECT EmailID, FirstName, Password FROM users WHERE EmailID = _EmailID;
END //

CREATE OR REPLACE PROCEDURE sp_RegisterUser(IN _Firstname VARCHAR(50), IN _Lastname VARCHAR(50), IN _Password VARCHAR(50),
  IN _Landline VARCHAR(20), IN _MACAddress VARCHAR(50), IN _IsAppUser VARCHAR(5), IN _IsMsgUser VARCHAR(5), IN _IsPCUser VARCHAR(5),
  IN _RegDT DATETIME, IN _ValidDT DATETIME, IN _MobileNo VARCHAR(20), IN _State VARCHAR(50), IN _City VARCHAR(50),
  IN _EmailId VARCHAR(100), IN _StatusId INT, IN _SubscriptionId INT, IN _Reseller VARCHAR(50))
BEGIN
  INSERT INTO users (FirstName, LastName, Password, Landline, MACAddress, IsAppUser, IsMsgUser, IsPCUser, RegDT, ValidDT,
    MobileNo, State, City, EmailID, StatusId, SubscriptionId, Reseller)
  VALUES (_Firstname, _Lastname, _Password, _Landline, _MACAddress, _IsAppUser, _IsMsgUser, _IsPCUser, _RegDT, _ValidDT,
    _MobileNo, _State, _City, _EmailId, _StatusId, _SubscriptionId, _Reseller);
  SELECT EmailID, FirstName, Password FROM users WHERE UserID = LAST_INSERT_ID();
END //

CREATE OR REPLACE PROCEDURE sp_DelUserOnline(IN _EmailID VARCHAR(100))
BEGIN
  DELETE o FROM useronline o JOIN users u ON u.UserID = o.UserID WHERE u.EmailID = _EmailID;
END //

CREATE OR REPLACE PROCEDURE sp_GetCurDate()
BEGIN
  SELECT NOW();
END //

CREATE OR REPLACE PROCEDURE sp_ChangePwd(IN _UserID INT, IN _Password VARCHAR(50), IN _NewPassword VARCHAR(50))
BEGIN
  UPDATE users SET Password = _NewPassword WHERE UserID = _UserID AND Password = _Password;
END //

CREATE OR REPLACE PROCEDURE sp_LogoutUser(IN _UserID INT)
BEGIN
  DELETE FROM useronline WHERE UserID = _UserID;
END //

CREATE OR REPLACE PROCEDURE sp_MarketUpdates(IN _FromDate DATE, IN _ToDate DATE, IN _SymbolID INT)
BEGIN
  SELECT CallTxt, bsCall, DT FROM marketupdates
  WHERE DATE(DT) BETWEEN _FromDate AND _ToDate AND (_SymbolID = 0 OR SymbolID = _SymbolID) ORDER BY DT DESC;
END //

CREATE OR REPLACE PROCEDURE sp_CallResults(IN _FromDate DATE, IN _ToDate DATE, IN _SymbolID INT)
BEGIN
  SELECT ResultTxt, DT FROM callresults
  WHERE DATE(DT) BETWEEN _FromDate AND _ToDate AND (_SymbolID = 0 OR SymbolID = _SymbolID) ORDER BY DT DESC;
END //

CREATE OR REPLACE PROCEDURE sp_GetSymbols()
BEGIN
  SELECT SymbolID, Symbol FROM symbols ORDER BY Symbol;
END //

CREATE OR REPLACE PROCEDURE sp_GetStates()
BEGIN
  SELECT StateID, StateName FROM states ORDER BY StateName;
END //

CREATE OR REPLACE PROCEDURE sp_MaxCallResultDateTime()
BEGIN
  SELECT MAX(DT) FROM callresults;
END //

DELIMITER ;
