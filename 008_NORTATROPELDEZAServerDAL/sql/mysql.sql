-- PELDEZA WeChat gateway database ("mysql" connection; MySQL or MariaDB): the tables that
-- WeChatDAL's WeChatHospitalInfo, WeChatMsg, WeChatReturnMsg and UserCardInfo DALs read and write.
CREATE TABLE IF NOT EXISTS WeChatHospitalInfo (
    HospitalId VARCHAR(50) NOT NULL PRIMARY KEY,
    HospitalName VARCHAR(200),
    State VARCHAR(50)
) DEFAULT CHARSET = utf8mb4;

CREATE TABLE IF NOT EXISTS WeChatMsg (
    MsgId VARCHAR(50) NOT NULL PRIMARY KEY,
    HospitalId VARCHAR(50),
    MsgType VARCHAR(50),
    MsgValue TEXT,
    MsgTime VARCHAR(50)
) DEFAULT CHARSET = utf8mb4;

CREATE TABLE IF NOT EXISTS WeChatReturnMsg (
    MsgId VARCHAR(50) NOT NULL PRIMARY KEY,
    MsgType INT,
    MsgValue TEXT,
    MsgTime VARCHAR(50)
) DEFAULT CHARSET = utf8mb4;

CREATE TABLE IF NOT EXISTS UserCardInfo (
    UserId VARCHAR(50) NOT NULL PRIMARY KEY,
    CardId VARCHAR(50),
    HospitalId VARCHAR(50)
) DEFAULT CHARSET = utf8mb4;
