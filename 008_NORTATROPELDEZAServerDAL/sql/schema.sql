-- PELDEZA server database ("sql" and "BIsql" connections), T-SQL (SQL Server). Plainest working form:
-- the tables and views that the DAL and BLL read and write, with the columns of their SQL and models
-- (table name = model class name, key = the model's [Description("Primary:...")]); the stored
-- procedures that the DAL EXECs, each one query over its parameters; the Configs rows that the code
-- reads. No patients or staff. Tables made by the code at run time (Queue_History, LogInfo_base and
-- LogInfo_yyyyMM, QueueLogInfo_yyyyMM[dd] from QueueLogInfo_base, StatisticalQueue_yyyyMM from
-- StatisticalQueue_base, the Web* sync tables) are not here.
-- Batches are separated by GO lines.

CREATE TABLE Queue (
    SlotTime NVARCHAR(200),
    IsAppointment INT,
    RevisitState INT,
    QueueID NVARCHAR(50) PRIMARY KEY,
    PATIENTID NVARCHAR(200),
    PatiCardNo NVARCHAR(200),
    PatiMediCardNo NVARCHAR(200),
    PatiInfoID NVARCHAR(200),
    PatiInfoName NVARCHAR(200),
    SerialNumber NVARCHAR(200),
    QueueNO INT,
    SourceID NVARCHAR(200),
    EmergencyLevel INT,
    QueueOrder INT,
    QueueOrderType NVARCHAR(200),
    StateID INT,
    StateName NVARCHAR(200),
    DoctorID NVARCHAR(200),
    DepartmentID NVARCHAR(200),
    DepartmentName NVARCHAR(200),
    RoomID NVARCHAR(200),
    RoomName NVARCHAR(200),
    RsrctypeID NVARCHAR(200),
    IsDelete INT,
    IsOrdinary INT,
    WorkSessionID NVARCHAR(200),
    ValidDate DATE,
    AppointmentTime NVARCHAR(200),
    Treatmentbegintime NVARCHAR(50),
    TreatmentendTime NVARCHAR(50),
    TreatmentTime INT,
    IsReferral INT,
    CheckInTime NVARCHAR(50),
    PassNumberTime NVARCHAR(50),
    PassCount INT,
    PrintQueueNO NVARCHAR(200),
    Note NVARCHAR(200),
    RegDate NVARCHAR(50),
    CallCount INT,
    CallDoctorID NVARCHAR(200),
    CallRoomID NVARCHAR(200),
    age NVARCHAR(200),
    PatiSex NVARCHAR(200),
    EarliestTime NVARCHAR(200),
    LatestTime NVARCHAR(200),
    IsInterval INT,
    ReferralTime NVARCHAR(50),
    EntryName NVARCHAR(200),
    ShiftNo NVARCHAR(200),
    Times NVARCHAR(200),
    EmergencyRecord NVARCHAR(200),
    ExaminationItemName NVARCHAR(200),
    DoctorName NVARCHAR(200)
);

CREATE TABLE Employee (
    ID INT IDENTITY(1,1) PRIMARY KEY,
    IsAdmin INT,
    IsRoomAdmin INT,
    DoctorID NVARCHAR(200),
    DoctorName NVARCHAR(200),
    DoctorSex NVARCHAR(200),
    DepartmentName NVARCHAR(200),
    DepartmentID NVARCHAR(200),
    DoctorTitle NVARCHAR(200),
    DoctorIntroduction NVARCHAR(MAX),
    Note NVARCHAR(200),
    EmployeeType NVARCHAR(200),
    Password NVARCHAR(200),
    IsVisit INT,
    DoctorPosition NVARCHAR(200),
    DoctorCompany NVARCHAR(200),
    doctorJob NVARCHAR(200),
    Profession NVARCHAR(200),
    DoctorNameEn NVARCHAR(200),
    DepartmentNameEn NVARCHAR(200),
    DoctorTitleEn NVARCHAR(200)
);

CREATE TABLE Department (
    ID INT IDENTITY(1,1) PRIMARY KEY,
    IsDrawbllod INT,
    IsSexDrawbllod INT,
    StopFlag INT,
    IsUseWaitTime INT,
    WaitTime INT,
    IsAdditionalTime INT,
    AdditionalTime INT,
    CheckItem NVARCHAR(200),
    attention NVARCHAR(200),
    Tips NVARCHAR(200),
    OrderFalg INT,
    DateOrderFalg INT,
    DepartmentID NVARCHAR(200),
    DepartmentName NVARCHAR(200),
    DepartIntroduction NVARCHAR(MAX),
    DepartmentType NVARCHAR(200),
    Note NVARCHAR(200),
    DepartmentNo INT DEFAULT 0
);

CREATE TABLE Room (
    ID INT IDENTITY(1,1) PRIMARY KEY,
    DistributionFlag INT,
    SexFlag INT,
    RegionFlag INT,
    IsLimitsNumber INT,
    LimitsNumber INT,
    IsMaxNumber INT,
    MaxNumber INT,
    RoomID NVARCHAR(200),
    RoomNo INT,
    DepartmentID NVARCHAR(200),
    DepartmentName NVARCHAR(200),
    RoomName NVARCHAR(200),
    RoomAddress NVARCHAR(200),
    StopFlag INT,
    Note NVARCHAR(200),
    ModelID INT,
    IsShowOrdinary INT,
    HisRoomNo NVARCHAR(200),
    LEDRoomNo NVARCHAR(200),
    RoomIntroduction NVARCHAR(MAX),
    CallItem INT,
    RoomRowno NVARCHAR(50),
    RoomNameEn NVARCHAR(200)
);

CREATE TABLE MTerminal (
    MterID NVARCHAR(50) PRIMARY KEY,
    DeviceId NVARCHAR(200),
    AddressID NVARCHAR(200),
    AddressName NVARCHAR(200),
    DepartmentID NVARCHAR(200),
    DeviceType NVARCHAR(200),
    DeviceCode NVARCHAR(200),
    Bak1 NVARCHAR(200),
    CallType NVARCHAR(200),
    RoomNo INT
);

CREATE TABLE MRoom (
    MRoomID INT IDENTITY(1,1) PRIMARY KEY,
    RoomID NVARCHAR(200),
    RoomName NVARCHAR(200),
    DoctorID NVARCHAR(200),
    DoctorName NVARCHAR(200),
    DepartmentID NVARCHAR(200),
    DepartmentName NVARCHAR(200),
    OperatorID NVARCHAR(200),
    OperatorName NVARCHAR(200),
    OperatorDeptID NVARCHAR(200),
    OperatorDeptName NVARCHAR(200),
    OperatorRoomID NVARCHAR(200),
    OperatorRoomName NVARCHAR(200),
    OperatorTime DATETIME,
    RenNumber NVARCHAR(200),
    TreatmentLastModelID NVARCHAR(200),
    TreatmentLastTime DATETIME,
    IsColse INT,
    RefreshTime DATETIME,
    IsTreatmentValid INT,
    IsBind INT,
    StopFlag INT,
    IP NVARCHAR(50)
);

CREATE TABLE TreatmentResource (
    ID INT IDENTITY(1,1) PRIMARY KEY,
    ResourceID NVARCHAR(200),
    TypeID NVARCHAR(200),
    DepartmentID NVARCHAR(200),
    DoctorID NVARCHAR(200),
    DateID DATE,
    WorkSessionID NVARCHAR(200),
    RoomID NVARCHAR(200),
    TreatmentBeginTime DATETIME,
    TreatmentEndTime DATETIME,
    TreatmentCeiling INT,
    ReserveCeiling INT,
    ReserverAmount INT,
    ReserverPerformedAmount INT,
    PromptedAmount INT,
    ResourceAmount INT,
    StopFlag INT,
    Note NVARCHAR(200),
    ShiftNo NVARCHAR(200),
    Week NVARCHAR(200),
    DoctorPosition NVARCHAR(200),
    DepartmentName NVARCHAR(200),
    DoctorName NVARCHAR(200),
    Price NVARCHAR(200),
    RoomName NVARCHAR(200),
    RoomAddress NVARCHAR(200),
    RemainAmount INT,
    WorkSessionName NVARCHAR(200)
);

CREATE TABLE MNurse (
    MNurseID NVARCHAR(50) PRIMARY KEY,
    NurseID NVARCHAR(200),
    DeptID NVARCHAR(200),
    DeptType NVARCHAR(200),
    DoctorID NVARCHAR(200),
    RoomID NVARCHAR(200),
    RoomName NVARCHAR(200)
);

CREATE TABLE DictCode (
    CodeID NVARCHAR(50) PRIMARY KEY,
    CodeTypeID NVARCHAR(200),
    CodeName NVARCHAR(200),
    CodeValue NVARCHAR(200),
    InputStr NVARCHAR(200),
    CodeDefaultValue NVARCHAR(200),
    StopFlag INT,
    Note NVARCHAR(200),
    DepartmentID NVARCHAR(200),
    OperationDate DATETIME
);

CREATE TABLE DictCodeType (
    CodeTypeID NVARCHAR(50) PRIMARY KEY,
    CodeTypeName NVARCHAR(200),
    FieldName NVARCHAR(200),
    Note NVARCHAR(200)
);

CREATE TABLE Configs (
    ID INT IDENTITY(1,1) PRIMARY KEY,
    ParamCode NVARCHAR(200),
    Module NVARCHAR(200),
    ParamName NVARCHAR(200),
    InputStr NVARCHAR(200),
    ParamValue NVARCHAR(200),
    DefaultValue NVARCHAR(200),
    StopFlag INT,
    Note NVARCHAR(200),
    DepartmentID NVARCHAR(200),
    DepartmentName NVARCHAR(200)
);

CREATE TABLE DoctorBingCall (
    BingID NVARCHAR(200),
    RoomID NVARCHAR(200),
    DoctorID NVARCHAR(200),
    CallDepID NVARCHAR(200),
    CallDepName NVARCHAR(200),
    CallRoomID NVARCHAR(200),
    CallRoomName NVARCHAR(200),
    CallDoctorID NVARCHAR(200),
    CallDoctorName NVARCHAR(200),
    RoomNo INT,
    QueueNo INT,
    IsOrdinary INT
);

CREATE TABLE OperationSchedule (
    DotorOrder NVARCHAR(50) PRIMARY KEY,
    OperationDate DATETIME,
    OperationRoom NVARCHAR(200),
    OperationRoomID NVARCHAR(200),
    Ward NVARCHAR(200),
    DepartmentID NVARCHAR(200),
    Department NVARCHAR(200),
    PatientId NVARCHAR(200),
    PatientName NVARCHAR(200),
    Bed NVARCHAR(200),
    Gender NVARCHAR(200),
    GroupId NVARCHAR(200),
    BeginTime DATETIME,
    Diagnosis NVARCHAR(200),
    OpeartionName NVARCHAR(200),
    OperationGrade NVARCHAR(200),
    SuggestAnesthesia NVARCHAR(200),
    Operator NVARCHAR(200),
    Ops1 NVARCHAR(200),
    Ops2 NVARCHAR(200),
    Ops3 NVARCHAR(200),
    Ops4 NVARCHAR(200),
    Anesthesiologist NVARCHAR(200),
    ScrubNurse NVARCHAR(200),
    CirculatingNurse NVARCHAR(200),
    Status NVARCHAR(200),
    StatusChangeTime DATETIME,
    RowColor NVARCHAR(200),
    SerialNumber NVARCHAR(200),
    Platform NVARCHAR(200),
    MainknifeDoctor1 NVARCHAR(200),
    MainknifeDoctor2 NVARCHAR(200),
    Age NVARCHAR(200)
);

CREATE TABLE WeChatCardInfo (
    PatiInfoID NVARCHAR(200),
    PhoneNumber NVARCHAR(200),
    TouserID NVARCHAR(200)
);

CREATE TABLE WeChatCard (
    OpenID NVARCHAR(200),
    PhoneNumber NVARCHAR(200),
    CardNo1 NVARCHAR(200),
    CardNo2 NVARCHAR(200),
    CardNo3 NVARCHAR(200)
);

CREATE TABLE WeChatPush (
    SerialNumber NVARCHAR(200),
    PushType NVARCHAR(200),
    PatiInfoID NVARCHAR(200),
    PatiInfoName NVARCHAR(200),
    DepartmentID NVARCHAR(200),
    DepartmentName NVARCHAR(200),
    RoomID NVARCHAR(200),
    RoomName NVARCHAR(200),
    DoctorID NVARCHAR(200),
    DoctorName NVARCHAR(200),
    WaitNo NVARCHAR(200),
    Roomaddress NVARCHAR(200),
    PushSign NVARCHAR(200),
    RevisitNo NVARCHAR(200),
    PassReturnNo NVARCHAR(200),
    AdvanceBookingNo NVARCHAR(200),
    PushTime NVARCHAR(50)
);

CREATE TABLE WeChatSendMsg (
    MsgID NVARCHAR(200),
    MsgType NVARCHAR(200),
    IsSend INT,
    SendTime DATETIME,
    PatiID NVARCHAR(200),
    SerNo NVARCHAR(200),
    PatiName NVARCHAR(200),
    AppointmentTime DATETIME
);

CREATE TABLE EntranceReflection (
    RefID INT IDENTITY(1,1) PRIMARY KEY,
    LibraryName NVARCHAR(200),
    WindowsName NVARCHAR(200),
    DepartmentType NVARCHAR(200),
    EmployeeType NVARCHAR(200),
    DepartmentID NVARCHAR(200),
    Remarks NVARCHAR(200)
);

CREATE TABLE Terminal (
    TDID NVARCHAR(50) PRIMARY KEY,
    DeviceId NVARCHAR(200),
    DeviceName NVARCHAR(200),
    DeviceCode NVARCHAR(200),
    Bak1 NVARCHAR(200),
    Bak2 NVARCHAR(200),
    DeviceType NVARCHAR(200)
);

CREATE TABLE DepTreatmentTime (
    DepID NVARCHAR(200),
    DepName NVARCHAR(200),
    WaitTime INT,
    MaxWaitTime INT,
    TreatmentTime INT
);

CREATE TABLE Referra (
    ID NVARCHAR(200),
    referralID NVARCHAR(200),
    referralName NVARCHAR(200),
    toReferralID NVARCHAR(200),
    toReferralName NVARCHAR(200),
    referraltype NVARCHAR(200),
    toDepartmentID NVARCHAR(200),
    createTime DATETIME
);

CREATE TABLE BIUserTemplate (
    ID NVARCHAR(200),
    UserID NVARCHAR(200),
    UserName NVARCHAR(200),
    TemplateID NVARCHAR(200),
    TemplateName NVARCHAR(200)
);

CREATE TABLE BITemplate (
    TemplateID NVARCHAR(200),
    TemplateName NVARCHAR(200),
    RegionCount NVARCHAR(200),
    BITypeAndChartType NVARCHAR(200),
    IsCommonlyUsed INT,
    OperationTime DATETIME
);

CREATE TABLE CdRegistrationStatus (
    CdValue NVARCHAR(200)
);

CREATE TABLE DrugState (
    PatiId NVARCHAR(200),
    StateId INT,
    RoomId NVARCHAR(200)
);

CREATE TABLE PatientType (
    ID INT,
    PatientTypeID NVARCHAR(200),
    PatientTypeName NVARCHAR(200),
    EmergencyLevel NVARCHAR(200),
    SourceID NVARCHAR(200)
);

CREATE TABLE PatiInfoID (
    PatiId NVARCHAR(200),
    PatiName NVARCHAR(200),
    PatiCardID1 NVARCHAR(200),
    PatiCardID2 NVARCHAR(200),
    PatiCardID3 NVARCHAR(200),
    PatiCardID4 NVARCHAR(200),
    PatiCardID5 NVARCHAR(200),
    PatiCardID6 NVARCHAR(200),
    PatiCardID7 NVARCHAR(200),
    PatiCardID8 NVARCHAR(200)
);

CREATE TABLE CallDepConfig (
    DepID NVARCHAR(200),
    NextDepID NVARCHAR(200)
);

-- the check-up items that a nurse binds to a room (frmItemRoom)
CREATE TABLE ItemRoomSpecialBind (
    ItemID NVARCHAR(200),
    DepID NVARCHAR(200),
    RoomID NVARCHAR(200)
);

CREATE TABLE CheckUpItem (
    ItemID NVARCHAR(200),
    ItemName NVARCHAR(200),
    IsBeforeMeal INT,
    DepID NVARCHAR(200),
    Address NVARCHAR(200),
    WaitTime NVARCHAR(200)
);

CREATE TABLE Hospital (
    Id NVARCHAR(200),
    HospitalId NVARCHAR(200),
    HospitalName NVARCHAR(200),
    HospitalIntroduction NVARCHAR(MAX)
);

CREATE TABLE MBed (
    BedID NVARCHAR(200),
    DoctorID NVARCHAR(200),
    NurseID NVARCHAR(200),
    PatiName NVARCHAR(200)
);

CREATE TABLE OperationType (
    ID INT,
    OperationType NVARCHAR(200),
    Name NVARCHAR(200)
);

CREATE TABLE PatiAndItem (
    SerNo NVARCHAR(200),
    PatiID NVARCHAR(200),
    DepID NVARCHAR(200),
    ItemID NVARCHAR(200)
);

CREATE TABLE QueueLogInfo_base (
    PatiInfoID NVARCHAR(200),
    SerialNumber NVARCHAR(200),
    PatiName NVARCHAR(200),
    DepartmentID NVARCHAR(200),
    DepartmentName NVARCHAR(200),
    RoomID NVARCHAR(200),
    RoomName NVARCHAR(200),
    DoctorID NVARCHAR(200),
    DoctorName NVARCHAR(200),
    OperationType NVARCHAR(200),
    OperationTime DATETIME,
    OperationID NVARCHAR(200),
    OperationName NVARCHAR(200),
    OperationLogin_DepID NVARCHAR(200),
    OperationLogin_DepName NVARCHAR(200),
    OperationLogin_RoomID NVARCHAR(200),
    OperationLogin_RoomName NVARCHAR(200),
    OperationBeforeQueueNo INT,
    OperationAfterQueueNo INT,
    TransferTreatment_DepID NVARCHAR(200),
    TransferTreatment_DepName NVARCHAR(200),
    TransferTreatment_RoomID NVARCHAR(200),
    TransferTreatment_RoomName NVARCHAR(200),
    TransferTreatment_DoctorID NVARCHAR(200),
    TransferTreatment_DoctorName NVARCHAR(200)
);

CREATE TABLE Serial (
    SerialId NVARCHAR(200),
    DepartmentID NVARCHAR(200),
    QueueNo NVARCHAR(200),
    Date DATETIME,
    RoomID NVARCHAR(200),
    DoctorID NVARCHAR(200)
);

CREATE TABLE StatisticalType (
    ID INT IDENTITY(1,1) PRIMARY KEY,
    StatisticalTypeID NVARCHAR(200),
    Type NVARCHAR(200),
    Remarks NVARCHAR(200),
    Method NVARCHAR(200),
    Sort NVARCHAR(200)
);

CREATE TABLE TableOfMedical (
    ID NVARCHAR(200),
    DepartmentID NVARCHAR(200),
    DepartmentName NVARCHAR(200),
    DepartmentType INT,
    DoctorName NVARCHAR(200),
    RoomName NVARCHAR(200)
);

CREATE TABLE ward_PatiInfo (
    bed NVARCHAR(200),
    wardCode NVARCHAR(200),
    patientName NVARCHAR(200),
    patientId NVARCHAR(200),
    ageDesc NVARCHAR(200),
    bak NVARCHAR(200),
    birthday NVARCHAR(200),
    diagnosis NVARCHAR(200),
    doctorName NVARCHAR(200),
    doctorId NVARCHAR(200),
    sex NVARCHAR(200),
    nurseName NVARCHAR(200),
    nurseLevelId NVARCHAR(200),
    nurseLevelName NVARCHAR(200),
    nurseLevelColor NVARCHAR(200),
    inHospitalTime NVARCHAR(200),
    inHospitalId NVARCHAR(200),
    chargeType NVARCHAR(200),
    order_no INT
);

CREATE TABLE CallQueue (
    CallID INT IDENTITY(1,1) PRIMARY KEY,
    CallQueueID NVARCHAR(200),
    DepartmentID NVARCHAR(200),
    RoomID NVARCHAR(200),
    CallDate DATETIME,
    CallERID NVARCHAR(200),
    PatiID NVARCHAR(200),
    CallContent NVARCHAR(MAX),
    CallState INT,
    CallTimes INT,
    CallSpaceTime INT,
    Note NVARCHAR(200),
    BK1 NVARCHAR(200)
);

CREATE TABLE SuperColseRoom (
    DepartmentID NVARCHAR(200),
    DepartmentName NVARCHAR(200),
    RoomID NVARCHAR(200),
    RoomName NVARCHAR(200),
    DoctorID NVARCHAR(200),
    DoctorName NVARCHAR(200),
    StateID INT,
    Note NVARCHAR(200)
);

CREATE TABLE QueueSign (
    SerialNumber NVARCHAR(50) PRIMARY KEY,
    SystolicPressure NVARCHAR(50),
    DiastolicPressure NVARCHAR(50),
    Pulse NVARCHAR(50),
    AxillaryTemperature NVARCHAR(50),
    OralTemperature NVARCHAR(50),
    FrontalTemperature NVARCHAR(50),
    Temperature NVARCHAR(50)
);

CREATE TABLE InterfaceLog (
    ID NVARCHAR(50) PRIMARY KEY,
    InputParam NVARCHAR(MAX),
    OutPram NVARCHAR(MAX),
    bigingTime NVARCHAR(50),
    Msg NVARCHAR(MAX),
    SerialNumber NVARCHAR(200),
    InvokingLog NVARCHAR(MAX),
    IsSuccess NVARCHAR(50)
);

CREATE TABLE StatisticalQueue_base (
    ID NVARCHAR(50),
    QueuePatiInfoID NVARCHAR(200),
    PatiInfoName NVARCHAR(200),
    SerialNumber NVARCHAR(200),
    QueueOrderType NVARCHAR(200),
    DepartmentID NVARCHAR(200),
    DepartmentName NVARCHAR(200),
    RoomID NVARCHAR(200),
    RoomName NVARCHAR(200),
    DoctorID NVARCHAR(200),
    DoctorName NVARCHAR(200),
    CheckInTime DATETIME,
    PassNumberTime DATETIME,
    ReferralTime DATETIME,
    ReturnVisitTime DATETIME,
    RecordingTime DATETIME,
    EndTime DATETIME,
    CallTime DATETIME,
    QueueOperationType NVARCHAR(200),
    WaitingTime INT,
    WaitingTimeShow NVARCHAR(200),
    VisitTime INT,
    VisitTimeShow NVARCHAR(200)
);
GO

-- Doctors as the login reads them: the staff rows with their department.
CREATE VIEW Doctor AS
SELECT ID, DoctorID, DoctorName, DoctorSex, DepartmentName, DepartmentID, DoctorTitle, DoctorIntroduction,
       DoctorCompany, Note, EmployeeType, Password, IsVisit
FROM Employee
GO

-- Today's waiting patients with their place in their room's queue.
CREATE VIEW V_FrontNQueueInfo AS
SELECT PatiInfoID, SerialNumber, DepartmentID, RoomID,
       ROW_NUMBER() OVER (PARTITION BY DepartmentID, RoomID ORDER BY EmergencyLevel, QueueNO) AS QueueRow
FROM Queue
WHERE StateID = 1 AND IsDelete = 0 AND ValidDate = CONVERT(VARCHAR(10), GETDATE(), 120)
GO

-- The settings that the code reads (Server.Common.Config and ConfigsDal): hospital-wide rows
-- (empty DepartmentID); a row whose ParamCode ends in 00000 names its module. 0100004 (the admin
-- password term) comes with the licence, not with the schema; the registered client count is no row.
INSERT INTO Configs (ParamCode, Module, ParamName, ParamValue, DefaultValue, StopFlag, DepartmentID, DepartmentName) VALUES
('0100000', '01', N'系统', N'', N'', 0, '', ''),
('0100001', '01', N'MediaServiceURL', N'http://127.0.0.1:8019/Services/MediaService.asmx', N'http://127.0.0.1:8019/Services/MediaService.asmx', 0, '', ''),
('0100002', '01', N'ImageServerURL', N'', N'', 0, '', ''),
('0100005', '01', N'LoginIntervalTermPassword', N'90', N'90', 0, '', ''),
('0100006', '01', N'LogInfoTableCreateType', N'1', N'1', 0, '', ''),
('0100007', '01', N'IsGetHisView', N'0', N'0', 0, '', ''),
('0100008', '01', N'RegDateOrderBy', N'0', N'0', 0, '', ''),
('0100009', '01', N'IsTimeSynchro', N'0', N'0', 0, '', ''),
('0100010', '01', N'QueueDataSettings', N'{}', N'{}', 0, '', ''),
('0200000', '02', N'医生站、护士站、登录', N'', N'', 0, '', ''),
('0200007', '02', N'IsSexDiscrimination', N'0', N'0', 0, '', ''),
('0200008', '02', N'RefreshInterval', N'10', N'10', 0, '', ''),
('0200010', '02', N'LoginFrm', N'0', N'0', 0, '', ''),
('0200011', '02', N'IsPayByCard', N'0', N'0', 0, '', ''),
('0200014', '02', N'NurseJumpBtnTxt', N'插队', N'插队', 0, '', ''),
('0200023', '02', N'LoginDoctorFrm', N'NORTATRO.PELDEZA.Client.Business.frmDoctor_Outpatient', N'NORTATRO.PELDEZA.Client.Business.frmDoctor_Outpatient', 0, '', ''),
('0200024', '02', N'loginClose', N'0', N'0', 0, '', ''),
('0400000', '04', N'显示屏', N'', N'', 0, '', ''),
('0400003', '04', N'ScreenRsrctypeFilter', N'0', N'0', 0, '', ''),
('0400004', '04', N'ScreenRsrctypeID', N'', N'', 0, '', ''),
('1000000', '10', N'转诊', N'', N'', 0, '', ''),
('1000007', '10', N'TransferTreatmentJumpMode', N'0', N'0', 0, '', ''),
('1000008', '10', N'TransferTreatmentJumpFixedPosition', N'0', N'0', 0, '', ''),
('1000009', '10', N'TransferTreatmentJumpBeginNo', N'0', N'0', 0, '', ''),
('1000010', '10', N'TransferTreatmentJumpIntervalNo', N'0', N'0', 0, '', ''),
('1000011', '10', N'TransferTreatmentJumpIsCheckIn', N'0', N'0', 0, '', ''),
('1100000', '11', N'报到', N'', N'', 0, '', ''),
('1100001', '11', N'CheckInGenerateQueueNo', N'0', N'0', 0, '', ''),
('1100002', '11', N'CheckInGenerateQueueNoTime', N'0', N'0', 0, '', ''),
('1100003', '11', N'CheckInAdvanceTime', N'0', N'0', 0, '', ''),
('1100004', '11', N'CheckInAdvanceDescription', N'0', N'0', 0, '', ''),
('1100005', '11', N'CheckInAdvancJumpFixedPosition', N'0', N'0', 0, '', ''),
('1100006', '11', N'CheckInLateTime', N'0', N'0', 0, '', ''),
('1100007', '11', N'CheckInLateDescription', N'0', N'0', 0, '', ''),
('1100008', '11', N'CheckInLateJumpFixedPosition', N'0', N'0', 0, '', ''),
('1100009', '11', N'CheckInIsDistributionQueue', N'0', N'0', 0, '', ''),
('1100010', '11', N'ArriveEarlyCheckInGenerateQueueNo', N'0', N'0', 0, '', ''),
('1100011', '11', N'LateCheckInGenerateQueueNo', N'0', N'0', 0, '', ''),
('1100012', '11', N'CheckInLateJumpBeginNo', N'0', N'0', 0, '', ''),
('1100013', '11', N'CheckInLateJumpInterual', N'0', N'0', 0, '', ''),
('1100014', '11', N'CheckInSoldier', N'0', N'0', 0, '', ''),
('1100015', '11', N'CheckInSoldierBeginNo', N'0', N'0', 0, '', ''),
('1100016', '11', N'CheckInSoldierInterual', N'0', N'0', 0, '', ''),
('1100017', '11', N'IncreasePriority', N'0', N'0', 0, '', ''),
('1100019', '11', N'CheckInBeforeDay', N'0', N'0', 0, '', ''),
('1100020', '11', N'IsOpenCardViewCheckIn', N'0', N'0', 0, '', ''),
('1100022', '11', N'QueueInputPrint', N'0', N'0', 0, '', ''),
('1100023', '11', N'CheckInPrint', N'0', N'0', 0, '', ''),
('1100024', '11', N'AndroidCheckInLimitation', N'', N'', 0, '', ''),
('1100025', '11', N'CheckInFirstRegistration', N'', N'', 0, '', ''),
('1100026', '11', N'CheckInSecondRegistration', N'', N'', 0, '', ''),
('1100027', '11', N'CheckInPass', N'', N'', 0, '', ''),
('1100028', '11', N'CheckInPassRegistration', N'', N'', 0, '', ''),
('1100029', '11', N'CheckInfuzhen', N'', N'', 0, '', ''),
('1100030', '11', N'CheckInfuzhenRegistration', N'', N'', 0, '', ''),
('1100031', '11', N'NumberTakingMachineTime', N'0', N'0', 0, '', ''),
('1200000', '12', N'特殊病人', N'', N'', 0, '', ''),
('1200002', '12', N'GreenChannelJumpFixedPosition', N'1', N'1', 0, '', ''),
('1200004', '12', N'EmergencyJumpFixedPosition', N'1', N'1', 0, '', ''),
('1200006', '12', N'OldManJumpFixedPosition', N'1', N'1', 0, '', ''),
('1200008', '12', N'SoldierJumpFixedPosition', N'1', N'1', 0, '', ''),
('1200010', '12', N'FullBladderJumpFixedPosition', N'1', N'1', 0, '', ''),
('1300000', '13', N'显示', N'', N'', 0, '', ''),
('1300005', '13', N'HidePatientName', N'0', N'0', 0, '', ''),
('1400000', '14', N'重新排队、过号返回', N'', N'', 0, '', ''),
('1400001', '14', N'AgainJumpMode', N'0', N'0', 0, '', ''),
('1400002', '14', N'AgainJumpFixedPosition', N'0', N'0', 0, '', ''),
('1400003', '14', N'AgainJumpBeginNo', N'0', N'0', 0, '', ''),
('1400004', '14', N'AgainJumpIntervalNo', N'0', N'0', 0, '', ''),
('1400005', '14', N'AgainJumpIsCheckByMint', N'0', N'0', 0, '', ''),
('1400006', '14', N'AgainJumpmint', N'0', N'0', 0, '', ''),
('1400007', '14', N'NoLoginIsAgainJump', N'0', N'0', 0, '', ''),
('1400008', '14', N'PassReturnJumpMode', N'0', N'0', 0, '', ''),
('1400009', '14', N'PassReturnJumpFixedPosition', N'0', N'0', 0, '', ''),
('1400010', '14', N'PassReturnJumpBeginNo', N'0', N'0', 0, '', ''),
('1400011', '14', N'PassReturnJumpIntervalNo', N'0', N'0', 0, '', ''),
('1400012', '14', N'ForgivePassTimes', N'0', N'0', 0, '', ''),
('1400013', '14', N'FirstPassBackNo', N'0', N'0', 0, '', ''),
('1400014', '14', N'SecondPassBackNo', N'0', N'0', 0, '', ''),
('1400015', '14', N'ThirdPassBackNo', N'0', N'0', 0, '', ''),
('1400016', '14', N'FourthPassBackNo', N'0', N'0', 0, '', ''),
('1500000', '15', N'病区', N'', N'', 0, '', ''),
('1500001', '15', N'WardIsCall', N'1', N'1', 0, '', ''),
('1500002', '15', N'WardCallTimes', N'1', N'1', 0, '', ''),
('1600000', '16', N'叫号', N'', N'', 0, '', ''),
('1600001', '16', N'CallCount', N'3', N'3', 0, '', ''),
('1600002', '16', N'IsCallCount', N'0', N'0', 0, '', ''),
('1600003', '16', N'PreCallCount', N'1', N'1', 0, '', ''),
('1600004', '16', N'IsAgainCall', N'0', N'0', 0, '', ''),
('1600006', '16', N'IsCallToPreCall', N'0', N'0', 0, '', ''),
('1600007', '16', N'IsCallToTreatmentEnd', N'0', N'0', 0, '', ''),
('1600008', '16', N'IsTreatmentEndToCall', N'0', N'0', 0, '', ''),
('1600009', '16', N'IsPassToCall', N'0', N'0', 0, '', ''),
('1600011', '16', N'IsCrossRegionalCall', N'0', N'0', 0, '', ''),
('1700000', '17', N'班次', N'', N'', 0, '', ''),
('1700021', '17', N'IsEnabledShift', N'1', N'1', 0, '', ''),
('1700023', '17', N'ShiftSplitHour', N'12', N'12', 0, '', ''),
('2000000', '20', N'历史队列', N'', N'', 0, '', ''),
('2000001', '20', N'OpenQueueHistoryTable', N'0', N'0', 0, '', ''),
('2000002', '20', N'QueueHistoryStartTime', N'', N'', 0, '', ''),
('2000003', '20', N'QueueHistoryEndTime', N'', N'', 0, '', ''),
('2000004', '20', N'QueueHistoryIntervalTime', N'0', N'0', 0, '', ''),
('2100000', '21', N'体检', N'', N'', 0, '', ''),
('2100001', '21', N'PhayexamWalktime', N'0', N'0', 0, '', ''),
('2100002', '21', N'PhyexamCallNOpenWaitTime', N'0', N'0', 0, '', ''),
('2100003', '21', N'NumberOfPeopleAllocatedDEPID', N'', N'', 0, '', ''),
('2200000', '22', N'自助机', N'', N'', 0, '', ''),
('2200001', '22', N'CheckInGenerateQueueNo', N'0', N'0', 0, '', ''),
('2200002', '22', N'CheckInGenerateQueueNoTime', N'0', N'0', 0, '', ''),
('2200003', '22', N'CheckInAdvanceTime', N'0', N'0', 0, '', ''),
('2200004', '22', N'CheckInAdvanceDescription', N'0', N'0', 0, '', ''),
('2200005', '22', N'CheckInAdvancJumpFixedPosition', N'0', N'0', 0, '', ''),
('2200006', '22', N'CheckInLateTime', N'0', N'0', 0, '', ''),
('2200007', '22', N'CheckInLateDescription', N'0', N'0', 0, '', ''),
('2200008', '22', N'CheckInLateJumpFixedPosition', N'0', N'0', 0, '', ''),
('2200009', '22', N'CheckInIsDistributionQueue', N'0', N'0', 0, '', ''),
('2200010', '22', N'ArriveEarlyCheckInGenerateQueueNo', N'0', N'0', 0, '', ''),
('2200011', '22', N'LateCheckInGenerateQueueNo', N'0', N'0', 0, '', ''),
('2200012', '22', N'AgainJumpIsCheckByMint', N'0', N'0', 0, '', ''),
('2200013', '22', N'AgainJumpmint', N'0', N'0', 0, '', ''),
('2200014', '22', N'NoLoginIsAgainJump', N'0', N'0', 0, '', '')
GO

-- The settings that the doctor windows read (the client's Config): queue refresh every 10 s,
-- ordinary queue and transfer buttons shown, no idle logout, pre-call of the chosen patient, no call
-- regression, no fixed referral, no pass offered after repeated calls.
INSERT INTO Configs (ParamCode, Module, ParamName, ParamValue, DefaultValue, StopFlag, DepartmentID, DepartmentName) VALUES
('0200005', '02', N'LoginQueueType', N'0', N'0', 0, '', ''),
('0200006', '02', N'IsShowTransferTreatment', N'0', N'0', 0, '', ''),
('0200013', '02', N'DoctoFrmRefreshInterval', N'10', N'10', 0, '', ''),
('0200017', '02', N'DoctorMiniFrmIsMin', N'0', N'0', 0, '', ''),
('0200022', '02', N'LoginMouse', N'0', N'0', 0, '', ''),
('1000006', '10', N'IsOpenDesignatedReferral', N'0', N'0', 0, '', ''),
('1600005', '16', N'PreCallModel', N'0', N'0', 0, '', ''),
('1600010', '16', N'IsCallRegression', N'0', N'0', 0, '', ''),
('1900000', '19', N'重呼', N'', N'', 0, '', ''),
('1900007', '19', N'CallAgainPass', N'1', N'1', 0, '', ''),
('1900008', '19', N'CallAgainPasscs', N'3', N'3', 0, '', '')
GO

-- Each row's caption (InputStr: frmConfigs' tree, ConfigsResponder's module list) is its name.
UPDATE Configs SET InputStr = ParamName
GO

-- The rooms of today's queue that a display device (MTerminal.DeviceId) shows: its departments, or
-- its room when AddressID names one. StateID: 0 not checked in, 1 waiting, 2 passed, 5 in
-- treatment, 6 done, 7 suspended.
CREATE VIEW V_DeviceRoomQueue AS
SELECT mt.DeviceId, q.DepartmentID AS DeptId, q.RoomID AS ColId, MAX(q.DepartmentName) AS DeptName,
       MAX(q.DoctorName) AS DocName, MAX(q.RoomName) AS RoomName, CAST(MAX(q.EmergencyLevel) AS NVARCHAR(10)) AS Priority,
       SUM(CASE WHEN q.StateID = 1 THEN 1 ELSE 0 END) AS WaitingCnt,
       MAX(CASE WHEN q.StateID = 5 THEN q.PatiInfoName END) AS CallingPati,
       STRING_AGG(CASE WHEN q.StateID = 1 THEN q.PatiInfoName END, ',') AS WaitingPatis,
       MIN(q.TreatmentbeginTime) AS TreatmentbeginTime,
       ROW_NUMBER() OVER (PARTITION BY mt.DeviceId ORDER BY q.DepartmentID, q.RoomID) AS Seq
FROM MTerminal mt
JOIN Queue q ON q.DepartmentID = mt.DepartmentID AND (ISNULL(mt.AddressID, '') = '' OR q.RoomID = mt.AddressID)
WHERE q.IsDelete = 0 AND q.ValidDate = CONVERT(VARCHAR(10), GETDATE(), 120)
GROUP BY mt.DeviceId, q.DepartmentID, q.RoomID
GO

-- Today's queue rows of the devices' departments (or room).
CREATE VIEW V_DeviceQueue AS
SELECT mt.DeviceId, q.*
FROM MTerminal mt
JOIN Queue q ON q.DepartmentID = mt.DepartmentID AND (ISNULL(mt.AddressID, '') = '' OR q.RoomID = mt.AddressID)
WHERE q.IsDelete = 0 AND q.ValidDate = CONVERT(VARCHAR(10), GETDATE(), 120)
GO

-- The same rows as the integrated screens group them: ModelID -1 for the department's shared queue
-- (IsOrdinary 1), else the room's mode (1 by doctor, 2 by room).
CREATE VIEW V_DeviceQueueData AS
SELECT q.DeviceId, q.DepartmentID AS DeptId, q.DepartmentName AS DeptName, q.DoctorName AS DocName, q.RoomName,
       CAST(q.EmergencyLevel AS NVARCHAR(10)) AS Priority, q.RoomID AS ColId,
       CASE WHEN q.IsOrdinary = 1 THEN '-1' ELSE CAST(r.ModelID AS NVARCHAR(10)) END AS ModelID,
       CAST(q.IsOrdinary AS NVARCHAR(10)) AS IsOrdinary, q.StateID, q.DoctorID, q.RoomID, q.CallDoctorID, q.CallRoomID,
       r.RoomNameEn, e.DoctorTitle, q.CheckInTime, q.PatiInfoID, q.PatiInfoName, q.PrintQueueNO, q.QueueNO, q.SourceID,
       q.QueueOrderType, ROW_NUMBER() OVER (PARTITION BY q.DeviceId ORDER BY q.DepartmentID, q.StateID DESC, q.EmergencyLevel DESC, q.QueueNO) AS Seq
FROM V_DeviceQueue q
LEFT JOIN Room r ON r.RoomID = q.RoomID
LEFT JOIN Employee e ON e.DoctorID = q.DoctorID AND e.DepartmentID = q.DepartmentID
WHERE q.StateID IN (1, 2, 5)
GO

-- Stored procedures: each one query over its parameters, with the columns its caller maps.
CREATE PROCEDURE sp_GetMaxPrintQueueNo @DepID NVARCHAR(50)
AS
SELECT ISNULL(MAX(CAST(PrintQueueNO AS INT)), 0) FROM Queue
WHERE DepartmentID = @DepID AND ValidDate = CONVERT(VARCHAR(10), GETDATE(), 120)
GO
CREATE PROCEDURE sp_GetRestBeforeMealQueuePatiInfo
AS
SELECT DISTINCT q.PatiInfoID FROM Queue q
JOIN PatiAndItem pi ON pi.PatiID = q.PatiInfoID
JOIN CheckUpItem ci ON ci.ItemID = pi.ItemID AND ci.DepID = q.DepartmentID
WHERE ci.IsBeforeMeal = 1 AND q.StateID IN (0, 1) AND q.IsDelete = 0 AND q.ValidDate = CONVERT(VARCHAR(10), GETDATE(), 120)
GO
CREATE PROCEDURE QueueData4 @DeviceId NVARCHAR(50)
AS
SELECT * FROM V_DeviceRoomQueue WHERE DeviceId = @DeviceId ORDER BY Seq
GO
CREATE PROCEDURE sp_AbsGetQueueInfoByDeviceIdZH @DeviceId NVARCHAR(50)
AS
SELECT * FROM V_DeviceQueueData WHERE DeviceId = @DeviceId ORDER BY Seq
GO
CREATE PROCEDURE sp_AbsGetQueueInfoByDeviceIdYJZH @DeviceId NVARCHAR(50)
AS
SELECT * FROM V_DeviceQueueData WHERE DeviceId = @DeviceId AND QueueOrderType = 'B' ORDER BY Seq
GO
CREATE PROCEDURE sp_AbsGetQueueInfoByDeviceIdZHByDeptID @DeviceId NVARCHAR(50), @Depts NVARCHAR(MAX)
AS
SELECT * FROM V_DeviceQueueData WHERE DeviceId = @DeviceId AND CHARINDEX(',' + DeptId + ',', ',' + @Depts + ',') > 0 ORDER BY Seq
GO
CREATE PROCEDURE sp_GetQueueInfoByDeviceId @DeviceId NVARCHAR(50)
AS
SELECT * FROM V_DeviceRoomQueue WHERE DeviceId = @DeviceId ORDER BY Seq
GO
CREATE PROCEDURE sp_GetEmergencyInfoByDeviceId @DeviceId NVARCHAR(50)
AS
SELECT * FROM V_DeviceRoomQueue WHERE DeviceId = @DeviceId AND Priority <> '0' ORDER BY Seq
GO
CREATE PROCEDURE sp_GetEmergencyRoomInfoByDeviceId @DeviceId NVARCHAR(50)
AS
SELECT * FROM V_DeviceRoomQueue WHERE DeviceId = @DeviceId AND ISNULL(ColId, '') <> '' ORDER BY Seq
GO
CREATE PROCEDURE sp_GetEmergencyLoginInfoByDeviceId @DeviceId NVARCHAR(50)
AS
SELECT v.* FROM V_DeviceRoomQueue v
WHERE v.DeviceId = @DeviceId AND EXISTS (SELECT 1 FROM MRoom m WHERE m.DepartmentID = v.DeptId AND m.RoomID = v.ColId AND ISNULL(m.IsColse, 0) = 0)
ORDER BY v.Seq
GO
CREATE PROCEDURE sp_GetEmergencyLoginInfo_TreatmentbeginTimeOrderByDeviceId @DeviceId NVARCHAR(50)
AS
SELECT v.* FROM V_DeviceRoomQueue v
WHERE v.DeviceId = @DeviceId AND EXISTS (SELECT 1 FROM MRoom m WHERE m.DepartmentID = v.DeptId AND m.RoomID = v.ColId AND ISNULL(m.IsColse, 0) = 0)
ORDER BY v.TreatmentbeginTime
GO
-- The device's queue in the states that its screens split (ClinicResponder, DrugResponder, QueueResponder).
CREATE PROCEDURE sp_GetViewDocCallQueueByDeviceId @DeviceId NVARCHAR(50), @Type NVARCHAR(10), @LEDRoomNo INT
AS
SELECT q.* FROM V_DeviceQueue q LEFT JOIN Room r ON r.RoomID = q.RoomID
WHERE q.DeviceId = @DeviceId AND q.StateID IN (0, 1, 2, 5) AND (@LEDRoomNo = 0 OR r.LEDRoomNo = CAST(@LEDRoomNo AS NVARCHAR(20)))
ORDER BY q.StateID DESC, q.EmergencyLevel DESC, q.QueueNO
GO
-- The waiting (0, 1) and passed (2) patients that ClinicResponder's waitPatis splits.
CREATE PROCEDURE sp_GetViewWaitsByDeviceId @DeviceId NVARCHAR(50), @DeptId NVARCHAR(50), @RoomId NVARCHAR(50), @DocId NVARCHAR(50), @Type NVARCHAR(10)
AS
SELECT q.* FROM V_DeviceQueue q
WHERE q.DeviceId = @DeviceId AND q.StateID IN (0, 1, 2) AND (ISNULL(@DeptId, '') = '' OR q.DepartmentID = @DeptId)
  AND (ISNULL(@RoomId, '') = '' OR q.RoomID = @RoomId) AND (ISNULL(@DocId, '') = '' OR q.DoctorID = @DocId)
ORDER BY q.EmergencyLevel DESC, q.QueueNO
GO
CREATE PROCEDURE sp_FixedPriority @DeptId NVARCHAR(50), @RoomId NVARCHAR(50), @DocId NVARCHAR(50), @Type NVARCHAR(10)
AS
SELECT * FROM Queue
WHERE DepartmentID = @DeptId AND (ISNULL(@RoomId, '') = '' OR RoomID = @RoomId) AND (ISNULL(@DocId, '') = '' OR DoctorID = @DocId)
  AND StateID = 1 AND IsDelete = 0 AND ValidDate = CONVERT(VARCHAR(10), GETDATE(), 120)
ORDER BY EmergencyLevel DESC, QueueOrder, QueueNO
GO
CREATE PROCEDURE sp_GetPassQueueInfoByDeviceId @DeviceId NVARCHAR(50)
AS
SELECT RoomID AS colID, PatiInfoName AS Name, PrintQueueNO AS Bak1 FROM V_DeviceQueue
WHERE DeviceId = @DeviceId AND StateID = 2 ORDER BY PassNumberTime
GO
CREATE PROCEDURE sp_GetPassQueueInfoByDeviceIByType @DeviceId NVARCHAR(50), @Type NVARCHAR(10)
AS
SELECT PatiInfoID AS patientId, PatiInfoName AS patientName, StateName AS status, ShiftNo AS shiftNo FROM V_DeviceQueue
WHERE DeviceId = @DeviceId AND StateID = 2 AND (ISNULL(@Type, '') = '' OR QueueOrderType = @Type) ORDER BY PassNumberTime
GO
CREATE PROCEDURE sp_GetHisBrRoomName @serialNumber NVARCHAR(50)
AS
SELECT TOP 1 RoomName FROM Queue WHERE SerialNumber = @serialNumber ORDER BY RegDate DESC
GO
CREATE PROCEDURE sp_GetQueueInfoByPrintQueueNO @SerialNumber NVARCHAR(50)
AS
SELECT PrintQueueNO FROM Queue WHERE SerialNumber = @SerialNumber AND IsDelete = 0 AND ValidDate = CONVERT(VARCHAR(10), GETDATE(), 120)
GO
CREATE PROCEDURE Search_Data_exchange_patiID @PatiCardID NVARCHAR(50)
AS
SELECT * FROM PatiInfoID WHERE @PatiCardID IN (PatiCardID1, PatiCardID2, PatiCardID3, PatiCardID4, PatiCardID5, PatiCardID6, PatiCardID7, PatiCardID8)
GO
CREATE PROCEDURE Search_Data_exchange_pati @PatiID NVARCHAR(50)
AS
SELECT * FROM PatiInfoID WHERE PatiId = @PatiID
GO
CREATE PROCEDURE Search_Data_exchange_patiname @CardID NVARCHAR(50)
AS
SELECT * FROM PatiInfoID WHERE @CardID IN (PatiId, PatiCardID1, PatiCardID2, PatiCardID3, PatiCardID4, PatiCardID5, PatiCardID6, PatiCardID7, PatiCardID8)
GO
CREATE PROCEDURE sp_GetStatisticDataByDeptOrRoom @StartTime DATETIME, @EndTime DATETIME, @DepartmentID NVARCHAR(50), @RoomID NVARCHAR(50)
AS
SELECT * FROM Queue
WHERE ValidDate BETWEEN @StartTime AND @EndTime AND IsDelete = 0
  AND (ISNULL(@DepartmentID, '') = '' OR DepartmentID = @DepartmentID) AND (ISNULL(@RoomID, '') = '' OR RoomID = @RoomID)
ORDER BY ValidDate, DepartmentID, RoomID, QueueNO
GO
CREATE PROCEDURE sp_GetStatisticDataByPatiOrDoc @StartTime DATETIME, @EndTime DATETIME, @DoctorID NVARCHAR(50), @DoctorName NVARCHAR(50), @PatiInfoID NVARCHAR(50), @PatiInfoName NVARCHAR(50)
AS
SELECT * FROM Queue
WHERE ValidDate BETWEEN @StartTime AND @EndTime AND IsDelete = 0
  AND (ISNULL(@DoctorID, '') = '' OR DoctorID = @DoctorID) AND (ISNULL(@DoctorName, '') = '' OR DoctorName LIKE '%' + @DoctorName + '%')
  AND (ISNULL(@PatiInfoID, '') = '' OR PatiInfoID = @PatiInfoID) AND (ISNULL(@PatiInfoName, '') = '' OR PatiInfoName LIKE '%' + @PatiInfoName + '%')
ORDER BY ValidDate, DoctorID, QueueNO
GO
CREATE PROCEDURE sp_GetPrintData @PatiInfoID NVARCHAR(50)
AS
SELECT * FROM Queue
WHERE PatiInfoID = @PatiInfoID AND IsDelete = 0 AND ValidDate = CONVERT(VARCHAR(10), GETDATE(), 120)
ORDER BY RegDate DESC
GO
CREATE PROCEDURE sp_GetAverageWaitTimeByDateTime @begintime NVARCHAR(20), @endtime NVARCHAR(20)
AS
SELECT DepartmentID, MAX(DepartmentName) AS DepartmentName,
       CAST(ISNULL(AVG(DATEDIFF(minute, CheckInTime, TreatmentbeginTime)), 0) AS NVARCHAR(20)) AS AverageWaitTime,
       @begintime AS DateTimeBegin, @endtime AS DateTimeEnd
FROM Queue
WHERE ValidDate BETWEEN @begintime AND @endtime AND IsDelete = 0 AND ISNULL(TreatmentbeginTime, '') <> ''
GROUP BY DepartmentID
GO
CREATE PROCEDURE sp_GetVisitProbabilityByDateTime @begintime NVARCHAR(20), @endtime NVARCHAR(20)
AS
SELECT DepartmentID, MAX(DepartmentName) AS DepartmentName,
       CAST(SUM(CASE WHEN StateID = 6 THEN 1 ELSE 0 END) * 100 / COUNT(1) AS NVARCHAR(20)) AS VisitProbability,
       @begintime AS DateTimeBegin, @endtime AS DateTimeEnd
FROM Queue
WHERE ValidDate BETWEEN @begintime AND @endtime AND IsDelete = 0
GROUP BY DepartmentID
GO
-- The schedule screens (ScheduleResponder) join the device as their first-commit queries do (MTerminal.AddressID =
-- the department, DeviceType '2'); @docType (GeneralDoctor, ExpertDoctor, …) is the sessions' resource type
-- (TreatmentResource.TypeID); a doctor is shown whose IsVisit is @IsVisit or 3. One page of doctors, and the row
-- with Row 0 (and DepartmentID '0', or ID 0 for the cards) that carries TotalRow (the doctors) and MaxPage.
CREATE PROCEDURE sp_GetScheduleByDeviceId @DeviceId NVARCHAR(50), @Page NVARCHAR(10), @PageSize NVARCHAR(10), @docType NVARCHAR(50), @IsVisit NVARCHAR(10)
AS
WITH s AS (
    SELECT DENSE_RANK() OVER (ORDER BY tr.DepartmentID, tr.DoctorID) AS Doc, tr.DoctorID, e.DoctorName, tr.DepartmentID, e.DepartmentName,
           e.DoctorTitle, e.DoctorCompany, e.DoctorPosition, tr.DateID, tr.WorkSessionID, tr.WorkSessionName, tr.PromptedAmount, tr.ResourceAmount,
           CASE DATEPART(weekday, tr.DateID) WHEN 1 THEN 7 ELSE DATEPART(weekday, tr.DateID) - 1 END AS WeekdayNum
    FROM TreatmentResource tr
    JOIN MTerminal mt ON mt.AddressID = tr.DepartmentID AND mt.DeviceType = '2'
    JOIN Employee e ON e.DoctorID = tr.DoctorID AND e.DepartmentID = tr.DepartmentID
    WHERE mt.DeviceId = @DeviceId AND ISNULL(tr.StopFlag, 0) = 0 AND tr.DateID >= CONVERT(VARCHAR(10), GETDATE(), 120)
      AND tr.TypeID = @docType AND (CAST(e.IsVisit AS NVARCHAR(10)) = @IsVisit OR e.IsVisit = 3)),
t AS (SELECT ISNULL(MAX(Doc), 0) AS TotalRow FROM s)
SELECT ROW_NUMBER() OVER (ORDER BY s.Doc, s.DateID, s.WorkSessionID) AS Row, s.*, t.TotalRow, CEILING(t.TotalRow * 1.0 / CAST(@PageSize AS INT)) AS MaxPage
FROM s, t
WHERE s.Doc > (CAST(@Page AS INT) - 1) * CAST(@PageSize AS INT) AND s.Doc <= CAST(@Page AS INT) * CAST(@PageSize AS INT)
UNION ALL
SELECT 0, 0, '0', NULL, '0', NULL, NULL, NULL, NULL, NULL, '0', NULL, NULL, NULL, NULL, t.TotalRow, CEILING(t.TotalRow * 1.0 / CAST(@PageSize AS INT)) FROM t
GO
CREATE PROCEDURE sp_GetIntroduceByDeviceId @DeviceId NVARCHAR(50), @Page NVARCHAR(10), @PageSize NVARCHAR(10), @docType NVARCHAR(50), @IsVisit INT
AS
WITH s AS (
    SELECT ROW_NUMBER() OVER (ORDER BY e.DepartmentID, e.DoctorID) AS Row, e.ID, e.DoctorID, e.DoctorName, e.DepartmentName, e.DoctorTitle, e.DoctorIntroduction
    FROM Employee e
    JOIN MTerminal mt ON mt.AddressID = e.DepartmentID AND mt.DeviceType = '2'
    WHERE mt.DeviceId = @DeviceId AND (e.IsVisit = @IsVisit OR e.IsVisit = 3)
      AND EXISTS (SELECT 1 FROM TreatmentResource tr WHERE tr.DoctorID = e.DoctorID AND tr.DepartmentID = e.DepartmentID AND tr.TypeID = @docType)),
t AS (SELECT COUNT(1) AS TotalRow FROM s)
SELECT s.*, t.TotalRow, CEILING(t.TotalRow * 1.0 / CAST(@PageSize AS INT)) AS MaxPage
FROM s, t
WHERE s.Row > (CAST(@Page AS INT) - 1) * CAST(@PageSize AS INT) AND s.Row <= CAST(@Page AS INT) * CAST(@PageSize AS INT)
UNION ALL
SELECT 0, 0, '', '', '', '', '', t.TotalRow, CEILING(t.TotalRow * 1.0 / CAST(@PageSize AS INT)) FROM t
GO
CREATE PROCEDURE sp_GetOperationQueueInfoByDeviceId @DeviceId NVARCHAR(50)
AS
SELECT os.* FROM OperationSchedule os
JOIN MTerminal mt ON mt.DepartmentID = os.DepartmentID
WHERE mt.DeviceId = @DeviceId AND CONVERT(VARCHAR(10), os.OperationDate, 120) = CONVERT(VARCHAR(10), GETDATE(), 120)
ORDER BY os.OperationRoomID, os.DotorOrder
GO
CREATE PROCEDURE WardInformation @DeviceId NVARCHAR(50)
AS
SELECT w.nurseLevelName AS wardInfoName, CAST(COUNT(1) AS NVARCHAR(20)) AS wardInfoValue
FROM ward_PatiInfo w
JOIN MTerminal mt ON mt.DepartmentID = w.wardCode
WHERE mt.DeviceId = @DeviceId
GROUP BY w.nurseLevelName
GO
CREATE PROCEDURE WardGetWardPatiInfo @DeviceId NVARCHAR(50)
AS
SELECT w.patientName, w.sex, w.ageDesc AS age, w.inHospitalId AS inpatientNo, w.inHospitalTime AS admissDate,
       '' AS bedRoomNo, w.bed AS bedNo, w.chargeType, w.nurseLevelName AS tendStatus, w.diagnosis, '' AS isPoor
FROM ward_PatiInfo w
JOIN MTerminal mt ON mt.DepartmentID = w.wardCode
WHERE mt.DeviceId = @DeviceId
ORDER BY w.bed
GO
-- The ward screen's patients per nursing level (WardPatiInfoResponder wardPatiInfo2): the count in bak.
CREATE PROCEDURE GetInpatientsLevel @DeviceId NVARCHAR(50)
AS
SELECT nurseLevelName, CAST(COUNT(1) AS NVARCHAR(20)) AS bak
FROM ward_PatiInfo
WHERE wardCode IN (SELECT DepartmentID FROM MTerminal WHERE DeviceId = @DeviceId) AND ISNULL(patientName, '') <> ''
GROUP BY nurseLevelName
GO
