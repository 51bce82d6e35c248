-- The galvaren database for MariaDB, standing in for the SQL Server database of the providers:
-- the tables and views the entities map to, and one stored procedure for every name a provider calls,
-- taking the parameters the provider adds and returning the rows, then their count.
-- Load into an empty server: mariadb < database/galvaren.sql
CREATE DATABASE IF NOT EXISTS dbo CHARACTER SET utf8mb4 COLLATE utf8mb4_general_ci;
USE dbo;

CREATE TABLE AdCategory (
	AdCategoryID CHAR(36) NOT NULL,
	AdCategoryTile TEXT NULL,
	AdCategoryKey TEXT NULL,
	AdCategoryImage TEXT NULL,
	PRIMARY KEY (AdCategoryID)
);

CREATE TABLE AdminUser (
	AdminUserID CHAR(36) NOT NULL,
	AdminUserName VARCHAR(50) NULL,
	AdminUserPassword VARCHAR(20) NULL,
	PRIMARY KEY (AdminUserID)
);

CREATE TABLE AdminUserRights (
	AdminUserRightsID CHAR(36) NOT NULL,
	AdminUserID CHAR(36) NULL,
	RightsID CHAR(36) NULL,
	PRIMARY KEY (AdminUserRightsID)
);

CREATE TABLE ContentCategory (
	CCategoryID CHAR(36) NOT NULL,
	CategoryID CHAR(36) NULL,
	CCategoryTitle TEXT NULL,
	CCategoryKey TEXT NULL,
	CCategoryImage TEXT NULL,
	CCategoryDescription TEXT NULL,
	PRIMARY KEY (CCategoryID)
);

CREATE TABLE Contents (
	ContentID CHAR(36) NOT NULL,
	CCategoryID CHAR(36) NULL,
	ContentTitle TEXT NULL,
	ContentDescription TEXT NULL,
	ContentDetails TEXT NULL,
	ContentImage TEXT NULL,
	ContentKey TEXT NULL,
	ContentVisitCount INT NULL,
	ContentKeyWord TEXT NULL,
	ContentIsNew TINYINT(1) NULL,
	ContentIsHot TINYINT(1) NULL,
	ContentIsTop TINYINT(1) NULL,
	ContentIsIndex TEXT NULL,
	PRIMARY KEY (ContentID)
);

CREATE TABLE Education (
	EducationID CHAR(36) NOT NULL,
	UserResumeID CHAR(36) NULL,
	MajorCategoryID CHAR(36) NULL,
	SchoolName TEXT NULL,
	Degree TEXT NULL,
	StartDate TEXT NULL,
	EndDate TEXT NULL,
	Major TEXT NULL,
	City TEXT NULL,
	Remark TEXT NULL,
	PRIMARY KEY (EducationID)
);

CREATE TABLE ImageCategory (
	ICategoryID CHAR(36) NOT NULL,
	CategoryID CHAR(36) NULL,
	ICategoryTitle VARCHAR(30) NULL,
	ICategoryKey VARCHAR(30) NULL,
	ICategoryDescription VARCHAR(200) NULL,
	PRIMARY KEY (ICategoryID)
);

CREATE TABLE Images (
	ImageID CHAR(36) NOT NULL,
	ICategoryID CHAR(36) NULL,
	ImageTitle VARCHAR(50) NULL,
	ImageUrl VARCHAR(100) NULL,
	ImageDescription VARCHAR(200) NULL,
	ImageUseCount INT NULL,
	PRIMARY KEY (ImageID)
);

CREATE TABLE JobInfo (
	JobID CHAR(36) NOT NULL,
	JobCode VARCHAR(20) NULL,
	JobName VARCHAR(20) NULL,
	JobProjectName VARCHAR(50) NULL,
	JobNature VARCHAR(10) NULL,
	JobStartTime DATETIME NULL,
	JobEndTime DATETIME NULL,
	JobCity VARCHAR(20) NULL,
	JobPersonCount INT NULL,
	JobExperience VARCHAR(200) NULL,
	JobDepartmentName VARCHAR(20) NULL,
	JobProfession VARCHAR(200) NULL,
	JobEmail VARCHAR(50) NULL,
	JobRemark TEXT NULL,
	JobOtherContact VARCHAR(100) NULL,
	JobProjectKey VARCHAR(50) NULL,
	JobProjectID CHAR(36) NULL,
	PRIMARY KEY (JobID)
);

CREATE TABLE Links (
	LinkID CHAR(36) NOT NULL,
	AdCategoryID CHAR(36) NULL,
	LinkTitle VARCHAR(30) NULL,
	LinkKey VARCHAR(30) NULL,
	LinkType INT NULL,
	LinkValue VARCHAR(100) NULL,
	LinkURL VARCHAR(100) NULL,
	LinkShowStartTime DATETIME NULL,
	LinkShowStopTime DATETIME NULL,
	LinkIsActive TINYINT(1) NULL,
	LinkWidth INT NULL,
	LinkHeight INT NULL,
	PRIMARY KEY (LinkID)
);

CREATE TABLE MajorCategory (
	MajorCategoryID CHAR(36) NOT NULL,
	MajorCategoryName VARCHAR(50) NULL,
	MajorCategoryRemark VARCHAR(250) NULL,
	PRIMARY KEY (MajorCategoryID)
);

CREATE TABLE MessageInfo (
	MessageID CHAR(36) NOT NULL,
	MsgName VARCHAR(20) NULL,
	MsgGender TINYINT(1) NULL,
	MsgNickname VARCHAR(20) NULL,
	MsgPhone VARCHAR(20) NULL,
	MsgEmail VARCHAR(50) NULL,
	MsgQQ VARCHAR(20) NULL,
	MsgWebsite VARCHAR(200) NULL,
	MsgTitle VARCHAR(100) NULL,
	MsgContent TEXT NULL,
	MsgIsEmail TINYINT(1) NULL,
	MsgCreateTime DATETIME NULL,
	MsgReplayContent TEXT NULL,
	MsgReplayTime DATETIME NULL,
	PRIMARY KEY (MessageID)
);

CREATE TABLE News (
	NewsID CHAR(36) NOT NULL,
	NCategoryID CHAR(36) NULL,
	NewsTitle VARCHAR(50) NULL,
	NewsDescription VARCHAR(300) NULL,
	NewsKey VARCHAR(30) NULL,
	NewsImage VARCHAR(100) NULL,
	NewsAuthor VARCHAR(30) NULL,
	NewsFrom VARCHAR(50) NULL,
	NewsUrl VARCHAR(100) NULL,
	NewsIsTop TINYINT(1) NULL,
	NewsIsIndex TINYINT(1) NULL,
	NewsInsertTime DATETIME NULL,
	NewsPublishtime DATETIME NULL,
	NewsContent TEXT NULL,
	NewsVisitCount INT NULL,
	NewsKeyWord VARCHAR(50) NULL,
	NewsIsNew TINYINT(1) NULL,
	NewsIsHot TINYINT(1) NULL,
	PRIMARY KEY (NewsID)
);

CREATE TABLE NewsCategory (
	NCategoryID CHAR(36) NOT NULL,
	CategoryID CHAR(36) NULL,
	NCategoryTitle VARCHAR(30) NULL,
	NCategoryKey VARCHAR(30) NULL,
	NCategoryImage VARCHAR(100) NULL,
	NCategoryDescription VARCHAR(200) NULL,
	PRIMARY KEY (NCategoryID)
);

CREATE TABLE PollCategory (
	PollCategoryID CHAR(36) NOT NULL,
	PollCategoryTitle VARCHAR(50) NULL,
	PollCategoryImage VARCHAR(100) NULL,
	PollCategoryKey VARCHAR(50) NULL,
	PollCategoryIsIndex TINYINT(1) NULL,
	PollCategoryDescription VARCHAR(200) NULL,
	PollCategoryStartDate DATETIME NULL,
	PollCategoryEndDate DATETIME NULL,
	PRIMARY KEY (PollCategoryID)
);

CREATE TABLE PollTitleItems (
	PollTitleItemID CHAR(36) NOT NULL,
	PollTitleID CHAR(36) NULL,
	PollTitleItemName VARCHAR(30) NULL,
	PollTitleItemCount INT NOT NULL,
	PRIMARY KEY (PollTitleItemID)
);

CREATE TABLE PollTitles (
	PollTitleID CHAR(36) NOT NULL,
	PollCategoryID CHAR(36) NULL,
	PollTitleTitle VARCHAR(50) NULL,
	PollTitleKey VARCHAR(30) NULL,
	PollTitleDescription VARCHAR(200) NULL,
	PollTitleIsNeed TINYINT(1) NULL,
	PollTitleIsCheck TINYINT(1) NULL,
	PRIMARY KEY (PollTitleID)
);

CREATE TABLE Rights (
	RightsID CHAR(36) NOT NULL,
	RightsName VARCHAR(20) NULL,
	RightsCode VARCHAR(20) NULL,
	RightsDescription VARCHAR(200) NULL,
	PRIMARY KEY (RightsID)
);

CREATE TABLE UserInfo (
	UserID CHAR(36) NOT NULL,
	UserName VARCHAR(20) NULL,
	UserPassword VARCHAR(20) NULL,
	UserPwdQuestion VARCHAR(50) NULL,
	UserPwdAnswer VARCHAR(50) NULL,
	PRIMARY KEY (UserID)
);

CREATE TABLE UserJob (
	UserJobID CHAR(36) NOT NULL,
	UserID CHAR(36) NOT NULL,
	JobID CHAR(36) NOT NULL,
	CreateTime DATETIME NULL,
	PRIMARY KEY (UserJobID)
);

CREATE TABLE UserResume (
	UserResumeID CHAR(36) NOT NULL,
	UserID CHAR(36) NULL,
	MajorCategoryID CHAR(36) NULL,
	RealName VARCHAR(20) NULL,
	Gender TINYINT(1) NULL,
	Photo VARCHAR(100) NULL,
	BirthDate DATETIME NULL,
	PersonHeight INT NULL,
	IsMarry TINYINT(1) NULL,
	NativePlace VARCHAR(20) NULL,
	RegisterPlace VARCHAR(50) NULL,
	Address VARCHAR(200) NULL,
	ZipCode VARCHAR(10) NULL,
	IDType VARCHAR(20) NULL,
	IDNumber VARCHAR(20) NULL,
	EducatioinDegred VARCHAR(10) NULL,
	School VARCHAR(50) NULL,
	Language VARCHAR(20) NULL,
	LanguageLevel VARCHAR(10) NULL,
	WorkYear VARCHAR(10) NULL,
	Pay VARCHAR(10) NULL,
	WorkNature VARCHAR(10) NULL,
	Phone VARCHAR(20) NULL,
	MobilePhone VARCHAR(20) NULL,
	Email VARCHAR(50) NULL,
	OtherContact VARCHAR(250) NULL,
	HaveFriends TINYINT(1) NULL,
	Enclosure1 VARCHAR(50) NULL,
	Enclosure2 VARCHAR(50) NULL,
	Enclosure3 VARCHAR(50) NULL,
	PRIMARY KEY (UserResumeID)
);

CREATE TABLE WorkExperience (
	ExperienceID CHAR(36) NOT NULL,
	UserResumeID CHAR(36) NULL,
	WorkCompanyName VARCHAR(50) NULL,
	WorkDate VARCHAR(50) NULL,
	WorkJobTitle VARCHAR(20) NULL,
	WorkLocation VARCHAR(20) NULL,
	WorkResponsibilities TEXT NULL,
	PRIMARY KEY (ExperienceID)
);

CREATE VIEW V_AdminUserRights AS
SELECT aur.AdminUserRightsID, aur.AdminUserID, aur.RightsID, au.AdminUserName, au.AdminUserPassword, r.RightsName, r.RightsCode, r.RightsDescription
FROM AdminUserRights aur LEFT JOIN AdminUser au ON au.AdminUserID = aur.AdminUserID LEFT JOIN Rights r ON r.RightsID = aur.RightsID;

CREATE VIEW V_Education AS
SELECT e.EducationID, e.UserResumeID, e.MajorCategoryID, e.SchoolName, e.Major, e.Degree, e.StartDate, e.EndDate, e.City, e.Remark, mc.MajorCategoryName
FROM Education e LEFT JOIN MajorCategory mc ON mc.MajorCategoryID = e.MajorCategoryID;

CREATE VIEW V_UserResume AS
SELECT mc.MajorCategoryName, ur.*
FROM UserResume ur LEFT JOIN MajorCategory mc ON mc.MajorCategoryID = ur.MajorCategoryID;

CREATE VIEW V_UserJob AS
SELECT uj.UserJobID, uj.CreateTime, uj.UserID, ui.UserName, ui.UserPassword, ui.UserPwdQuestion, ui.UserPwdAnswer,
	uj.JobID, ji.JobCode, ji.JobName, ji.JobProjectName, ji.JobNature, ji.JobStartTime, ji.JobEndTime, ji.JobCity, ji.JobPersonCount,
	ji.JobExperience, ji.JobDepartmentName, ji.JobProfession, ji.JobEmail, ji.JobRemark, ji.JobOtherContact,
	ur.UserResumeID, ur.MajorCategoryID, ur.RealName, ur.Gender, ur.Photo, ur.BirthDate, ur.PersonHeight, ur.IsMarry, ur.NativePlace,
	ur.RegisterPlace, ur.Address, ur.ZipCode, ur.IDType, ur.IDNumber, ur.EducatioinDegred, ur.School, ur.Language, ur.LanguageLevel,
	ur.WorkYear, ur.Pay, ur.WorkNature, ur.Phone, ur.MobilePhone, ur.Email, ur.OtherContact, ur.HaveFriends,
	ur.Enclosure1, ur.Enclosure2, ur.Enclosure3, ji.JobProjectKey, ji.JobProjectID
FROM UserJob uj LEFT JOIN UserInfo ui ON ui.UserID = uj.UserID LEFT JOIN JobInfo ji ON ji.JobID = uj.JobID
	LEFT JOIN UserResume ur ON ur.UserID = uj.UserID;

DELIMITER //

CREATE PROCEDURE Education_Delete(IN EducationId CHAR(36))
BEGIN
	DELETE FROM Education WHERE Education.EducationID = EducationId;
END //

CREATE PROCEDURE Education_Find(IN SearchUsingOR TINYINT(1), IN EducationId CHAR(36), IN UserResumeId CHAR(36), IN MajorCategoryId CHAR(36), IN SchoolName TEXT, IN Degree TEXT, IN StartDate TEXT, IN EndDate TEXT, IN Major TEXT, IN City TEXT, IN Remark TEXT)
BEGIN
	SELECT SQL_CALC_FOUND_ROWS Education.EducationID, Education.UserResumeID, Education.MajorCategoryID, Education.SchoolName, Education.Degree, Education.StartDate, Education.EndDate, Education.Major, Education.City, Education.Remark FROM Education
	WHERE (SearchUsingOR = 0 AND (EducationId IS NULL OR Education.EducationID = EducationId) AND (UserResumeId IS NULL OR Education.UserResumeID = UserResumeId) AND (MajorCategoryId IS NULL OR Education.MajorCategoryID = MajorCategoryId) AND (SchoolName IS NULL OR Education.SchoolName = SchoolName) AND (Degree IS NULL OR Education.Degree = Degree) AND (StartDate IS NULL OR Education.StartDate = StartDate) AND (EndDate IS NULL OR Education.EndDate = EndDate) AND (Major IS NULL OR Education.Major = Major) AND (City IS NULL OR Education.City = City) AND (Remark IS NULL OR Education.Remark = Remark))
		OR (SearchUsingOR = 1 AND (Education.EducationID = EducationId OR Education.UserResumeID = UserResumeId OR Education.MajorCategoryID = MajorCategoryId OR Education.SchoolName = SchoolName OR Education.Degree = Degree OR Education.StartDate = StartDate OR Education.EndDate = EndDate OR Education.Major = Major OR Education.City = City OR Education.Remark = Remark));
	SELECT FOUND_ROWS();
END //

CREATE PROCEDURE Education_Get_List()
BEGIN
	SELECT Education.EducationID, Education.UserResumeID, Education.MajorCategoryID, Education.SchoolName, Education.Degree, Education.StartDate, Education.EndDate, Education.Major, Education.City, Education.Remark FROM Education;
	SELECT COUNT(*) FROM Education;
END //

CREATE PROCEDURE Education_GetPaged(IN WhereClause TEXT, IN OrderBy TEXT, IN PageIndex INT, IN PageSize INT)
BEGIN
	SET @w = IF(WhereClause IS NULL OR WhereClause = '', '', CONCAT(' WHERE ', WhereClause));
	SET @q = CONCAT('SELECT Education.EducationID, Education.UserResumeID, Education.MajorCategoryID, Education.SchoolName, Education.Degree, Education.StartDate, Education.EndDate, Education.Major, Education.City, Education.Remark FROM Education', @w, IF(OrderBy IS NULL OR OrderBy = '', '', CONCAT(' ORDER BY ', OrderBy)), CONCAT(' LIMIT ', PageIndex, ', ', PageSize));
	PREPARE s FROM @q; EXECUTE s; DEALLOCATE PREPARE s;
	SET @q = CONCAT('SELECT COUNT(*) FROM Education', @w);
	PREPARE s FROM @q; EXECUTE s; DEALLOCATE PREPARE s;
END //

CREATE PROCEDURE Education_GetByEducationId(IN EducationId CHAR(36))
BEGIN
	SELECT Education.EducationID, Education.UserResumeID, Education.MajorCategoryID, Education.SchoolName, Education.Degree, Education.StartDate, Education.EndDate, Education.Major, Education.City, Education.Remark FROM Education WHERE Education.EducationID = EducationId;
	SELECT COUNT(*) FROM Education WHERE Education.EducationID = EducationId;
END //

CREATE PROCEDURE Education_GetByMajorCategoryId(IN MajorCategoryId CHAR(36))
BEGIN
	SELECT Education.EducationID, Education.UserResumeID, Education.MajorCategoryID, Education.SchoolName, Education.Degree, Education.StartDate, Education.EndDate, Education.Major, Education.City, Education.Remark FROM Education WHERE Education.MajorCategoryID = MajorCategoryId;
	SELECT COUNT(*) FROM Education WHERE Education.MajorCategoryID = MajorCategoryId;
END //

CREATE PROCEDURE Education_GetByUserResumeId(IN UserResumeId CHAR(36))
BEGIN
	SELECT Education.EducationID, Education.UserResumeID, Education.MajorCategoryID, Education.SchoolName, Education.Degree, Education.StartDate, Education.EndDate, Education.Major, Education.City, Education.Remark FROM Education WHERE Education.UserResumeID = UserResumeId;
	SELECT COUNT(*) FROM Education WHERE Education.UserResumeID = UserResumeId;
END //

CREATE PROCEDURE Education_Insert(IN EducationId CHAR(36), IN UserResumeId CHAR(36), IN MajorCategoryId CHAR(36), IN SchoolName TEXT, IN Degree TEXT, IN StartDate TEXT, IN EndDate TEXT, IN Major TEXT, IN City TEXT, IN Remark TEXT)
BEGIN
	INSERT INTO Education (EducationID, UserResumeID, MajorCategoryID, SchoolName, Degree, StartDate, EndDate, Major, City, Remark)
	VALUES (EducationId, UserResumeId, MajorCategoryId, SchoolName, Degree, StartDate, EndDate, Major, City, Remark);
END //

CREATE PROCEDURE Education_Update(IN EducationId CHAR(36), IN OriginalEducationId CHAR(36), IN UserResumeId CHAR(36), IN MajorCategoryId CHAR(36), IN SchoolName TEXT, IN Degree TEXT, IN StartDate TEXT, IN EndDate TEXT, IN Major TEXT, IN City TEXT, IN Remark TEXT)
BEGIN
	UPDATE Education SET Education.EducationID = EducationId, Education.UserResumeID = UserResumeId, Education.MajorCategoryID = MajorCategoryId, Education.SchoolName = SchoolName, Education.Degree = Degree, Education.StartDate = StartDate, Education.EndDate = EndDate, Education.Major = Major, Education.City = City, Education.Remark = Remark
	WHERE Education.EducationID = OriginalEducationId;
END //

CREATE PROCEDURE AdCategory_Delete(IN AdCategoryId CHAR(36))
BEGIN
	DELETE FROM AdCategory WHERE AdCategory.AdCategoryID = AdCategoryId;
END //

CREATE PROCEDURE AdCategory_Find(IN SearchUsingOR TINYINT(1), IN AdCategoryId CHAR(36), IN AdCategoryTile TEXT, IN AdCategoryKey TEXT, IN AdCategoryImage TEXT)
BEGIN
	SELECT SQL_CALC_FOUND_ROWS AdCategory.AdCategoryID, AdCategory.AdCategoryTile, AdCategory.AdCategoryKey, AdCategory.AdCategoryImage FROM AdCategory
	WHERE (SearchUsingOR = 0 AND (AdCategoryId IS NULL OR AdCategory.AdCategoryID = AdCategoryId) AND (AdCategoryTile IS NULL OR AdCategory.AdCategoryTile = AdCategoryTile) AND (AdCategoryKey IS NULL OR AdCategory.AdCategoryKey = AdCategoryKey) AND (AdCategoryImage IS NULL OR AdCategory.AdCategoryImage = AdCategoryImage))
		OR (SearchUsingOR = 1 AND (AdCategory.AdCategoryID = AdCategoryId OR AdCategory.AdCategoryTile = AdCategoryTile OR AdCategory.AdCategoryKey = AdCategoryKey OR AdCategory.AdCategoryImage = AdCategoryImage));
	SELECT FOUND_ROWS();
END //

CREATE PROCEDURE AdCategory_Get_List()
BEGIN
	SELECT AdCategory.AdCategoryID, AdCategory.AdCategoryTile, AdCategory.AdCategoryKey, AdCategory.AdCategoryImage FROM AdCategory;
	SELECT COUNT(*) FROM AdCategory;
END //

CREATE PROCEDURE AdCategory_GetByAdCategoryId(IN AdCategoryId CHAR(36))
BEGIN
	SELECT AdCategory.AdCategoryID, AdCategory.AdCategoryTile, AdCategory.AdCategoryKey, AdCategory.AdCategoryImage FROM AdCategory WHERE AdCategory.AdCategoryID = AdCategoryId;
	SELECT COUNT(*) FROM AdCategory WHERE AdCategory.AdCategoryID = AdCategoryId;
END //

CREATE PROCEDURE AdCategory_GetByAdCategoryKey(IN AdCategoryKey TEXT)
BEGIN
	SELECT AdCategory.AdCategoryID, AdCategory.AdCategoryTile, AdCategory.AdCategoryKey, AdCategory.AdCategoryImage FROM AdCategory WHERE AdCategory.AdCategoryKey = AdCategoryKey;
	SELECT COUNT(*) FROM AdCategory WHERE AdCategory.AdCategoryKey = AdCategoryKey;
END //

CREATE PROCEDURE AdCategory_GetPaged(IN WhereClause TEXT, IN OrderBy TEXT, IN PageIndex INT, IN PageSize INT)
BEGIN
	SET @w = IF(WhereClause IS NULL OR WhereClause = '', '', CONCAT(' WHERE ', WhereClause));
	SET @q = CONCAT('SELECT AdCategory.AdCategoryID, AdCategory.AdCategoryTile, AdCategory.AdCategoryKey, AdCategory.AdCategoryImage FROM AdCategory', @w, IF(OrderBy IS NULL OR OrderBy = '', '', CONCAT(' ORDER BY ', OrderBy)), CONCAT(' LIMIT ', PageIndex, ', ', PageSize));
	PREPARE s FROM @q; EXECUTE s; DEALLOCATE PREPARE s;
	SET @q = CONCAT('SELECT COUNT(*) FROM AdCategory', @w);
	PREPARE s FROM @q; EXECUTE s; DEALLOCATE PREPARE s;
END //

CREATE PROCEDURE AdCategory_Insert(IN AdCategoryId CHAR(36), IN AdCategoryTile TEXT, IN AdCategoryKey TEXT, IN AdCategoryImage TEXT)
BEGIN
	INSERT INTO AdCategory (AdCategoryID, AdCategoryTile, AdCategoryKey, AdCategoryImage)
	VALUES (AdCategoryId, AdCategoryTile, AdCategoryKey, AdCategoryImage);
END //

CREATE PROCEDURE AdCategory_Update(IN AdCategoryId CHAR(36), IN OriginalAdCategoryId CHAR(36), IN AdCategoryTile TEXT, IN AdCategoryKey TEXT, IN AdCategoryImage TEXT)
BEGIN
	UPDATE AdCategory SET AdCategory.AdCategoryID = AdCategoryId, AdCategory.AdCategoryTile = AdCategoryTile, AdCategory.AdCategoryKey = AdCategoryKey, AdCategory.AdCategoryImage = AdCategoryImage
	WHERE AdCategory.AdCategoryID = OriginalAdCategoryId;
END //

CREATE PROCEDURE AdminUser_Delete(IN AdminUserId CHAR(36))
BEGIN
	DELETE FROM AdminUser WHERE AdminUser.AdminUserID = AdminUserId;
END //

CREATE PROCEDURE AdminUser_Get_List()
BEGIN
	SELECT AdminUser.AdminUserID, AdminUser.AdminUserName, AdminUser.AdminUserPassword FROM AdminUser;
	SELECT COUNT(*) FROM AdminUser;
END //

CREATE PROCEDURE AdminUser_GetPaged(IN WhereClause TEXT, IN OrderBy TEXT, IN PageIndex INT, IN PageSize INT)
BEGIN
	SET @w = IF(WhereClause IS NULL OR WhereClause = '', '', CONCAT(' WHERE ', WhereClause));
	SET @q = CONCAT('SELECT AdminUser.AdminUserID, AdminUser.AdminUserName, AdminUser.AdminUserPassword FROM AdminUser', @w, IF(OrderBy IS NULL OR OrderBy = '', '', CONCAT(' ORDER BY ', OrderBy)), CONCAT(' LIMIT ', PageIndex, ', ', PageSize));
	PREPARE s FROM @q; EXECUTE s; DEALLOCATE PREPARE s;
	SET @q = CONCAT('SELECT COUNT(*) FROM AdminUser', @w);
	PREPARE s FROM @q; EXECUTE s; DEALLOCATE PREPARE s;
END //

CREATE PROCEDURE AdminUser_GetByAdminUserId(IN AdminUserId CHAR(36))
BEGIN
	SELECT AdminUser.AdminUserID, AdminUser.AdminUserName, AdminUser.AdminUserPassword FROM AdminUser WHERE AdminUser.AdminUserID = AdminUserId;
	SELECT COUNT(*) FROM AdminUser WHERE AdminUser.AdminUserID = AdminUserId;
END //

CREATE PROCEDURE AdminUser_Insert(IN AdminUserId CHAR(36), IN AdminUserName VARCHAR(50), IN AdminUserPassword VARCHAR(20))
BEGIN
	INSERT INTO AdminUser (AdminUserID, AdminUserName, AdminUserPassword)
	VALUES (AdminUserId, AdminUserName, AdminUserPassword);
END //

CREATE PROCEDURE AdminUser_Update(IN AdminUserId CHAR(36), IN OriginalAdminUserId CHAR(36), IN AdminUserName VARCHAR(50), IN AdminUserPassword VARCHAR(20))
BEGIN
	UPDATE AdminUser SET AdminUser.AdminUserID = AdminUserId, AdminUser.AdminUserName = AdminUserName, AdminUser.AdminUserPassword = AdminUserPassword
	WHERE AdminUser.AdminUserID = OriginalAdminUserId;
END //

CREATE PROCEDURE AdminUserRights_Delete(IN AdminUserRightsId CHAR(36))
BEGIN
	DELETE FROM AdminUserRights WHERE AdminUserRights.AdminUserRightsID = AdminUserRightsId;
END //

CREATE PROCEDURE AdminUserRights_Get_List()
BEGIN
	SELECT AdminUserRights.AdminUserRightsID, AdminUserRights.AdminUserID, AdminUserRights.RightsID FROM AdminUserRights;
	SELECT COUNT(*) FROM AdminUserRights;
END //

CREATE PROCEDURE AdminUserRights_GetPaged(IN WhereClause TEXT, IN OrderBy TEXT, IN PageIndex INT, IN PageSize INT)
BEGIN
	SET @w = IF(WhereClause IS NULL OR WhereClause = '', '', CONCAT(' WHERE ', WhereClause));
	SET @q = CONCAT('SELECT AdminUserRights.AdminUserRightsID, AdminUserRights.AdminUserID, AdminUserRights.RightsID FROM AdminUserRights', @w, IF(OrderBy IS NULL OR OrderBy = '', '', CONCAT(' ORDER BY ', OrderBy)), CONCAT(' LIMIT ', PageIndex, ', ', PageSize));
	PREPARE s FROM @q; EXECUTE s; DEALLOCATE PREPARE s;
	SET @q = CONCAT('SELECT COUNT(*) FROM AdminUserRights', @w);
	PREPARE s FROM @q; EXECUTE s; DEALLOCATE PREPARE s;
END //

CREATE PROCEDURE AdminUserRights_GetByAdminUserRightsId(IN AdminUserRightsId CHAR(36))
BEGIN
	SELECT AdminUserRights.AdminUserRightsID, AdminUserRights.AdminUserID, AdminUserRights.RightsID FROM AdminUserRights WHERE AdminUserRights.AdminUserRightsID = AdminUserRightsId;
	SELECT COUNT(*) FROM AdminUserRights WHERE AdminUserRights.AdminUserRightsID = AdminUserRightsId;
END //

CREATE PROCEDURE AdminUserRights_GetByAdminUserId(IN AdminUserId CHAR(36))
BEGIN
	SELECT AdminUserRights.AdminUserRightsID, AdminUserRights.AdminUserID, AdminUserRights.RightsID FROM AdminUserRights WHERE AdminUserRights.AdminUserID = AdminUserId;
	SELECT COUNT(*) FROM AdminUserRights WHERE AdminUserRights.AdminUserID = AdminUserId;
END //

CREATE PROCEDURE AdminUserRights_GetByRightsId(IN RightsId CHAR(36))
BEGIN
	SELECT AdminUserRights.AdminUserRightsID, AdminUserRights.AdminUserID, AdminUserRights.RightsID FROM AdminUserRights WHERE AdminUserRights.RightsID = RightsId;
	SELECT COUNT(*) FROM AdminUserRights WHERE AdminUserRights.RightsID = RightsId;
END //

CREATE PROCEDURE AdminUserRights_Insert(IN AdminUserRightsId CHAR(36), IN AdminUserId CHAR(36), IN RightsId CHAR(36))
BEGIN
	INSERT INTO AdminUserRights (AdminUserRightsID, AdminUserID, RightsID)
	VALUES (AdminUserRightsId, AdminUserId, RightsId);
END //

CREATE PROCEDURE AdminUserRights_Update(IN AdminUserRightsId CHAR(36), IN OriginalAdminUserRightsId CHAR(36), IN AdminUserId CHAR(36), IN RightsId CHAR(36))
BEGIN
	UPDATE AdminUserRights SET AdminUserRights.AdminUserRightsID = AdminUserRightsId, AdminUserRights.AdminUserID = AdminUserId, AdminUserRights.RightsID = RightsId
	WHERE AdminUserRights.AdminUserRightsID = OriginalAdminUserRightsId;
END //

CREATE PROCEDURE ContentCategory_Delete(IN CcategoryId CHAR(36))
BEGIN
	DELETE FROM ContentCategory WHERE ContentCategory.CCategoryID = CcategoryId;
END //

CREATE PROCEDURE ContentCategory_Find(IN SearchUsingOR TINYINT(1), IN CcategoryId CHAR(36), IN CategoryId CHAR(36), IN CcategoryTitle TEXT, IN CcategoryKey TEXT, IN CcategoryImage TEXT, IN CcategoryDescription TEXT)
BEGIN
	SELECT SQL_CALC_FOUND_ROWS ContentCategory.CCategoryID, ContentCategory.CategoryID, ContentCategory.CCategoryTitle, ContentCategory.CCategoryKey, ContentCategory.CCategoryImage, ContentCategory.CCategoryDescription FROM ContentCategory
	WHERE (SearchUsingOR = 0 AND (CcategoryId IS NULL OR ContentCategory.CCategoryID = CcategoryId) AND (CategoryId IS NULL OR ContentCategory.CategoryID = CategoryId) AND (CcategoryTitle IS NULL OR ContentCategory.CCategoryTitle = CcategoryTitle) AND (CcategoryKey IS NULL OR ContentCategory.CCategoryKey = CcategoryKey) AND (CcategoryImage IS NULL OR ContentCategory.CCategoryImage = CcategoryImage) AND (CcategoryDescription IS NULL OR ContentCategory.CCategoryDescription = CcategoryDescription))
		OR (SearchUsingOR = 1 AND (ContentCategory.CCategoryID = CcategoryId OR ContentCategory.CategoryID = CategoryId OR ContentCategory.CCategoryTitle = CcategoryTitle OR ContentCategory.CCategoryKey = CcategoryKey OR ContentCategory.CCategoryImage = CcategoryImage OR ContentCategory.CCategoryDescription = CcategoryDescription));
	SELECT FOUND_ROWS();
END //

CREATE PROCEDURE ContentCategory_Get_List()
BEGIN
	SELECT ContentCategory.CCategoryID, ContentCategory.CategoryID, ContentCategory.CCategoryTitle, ContentCategory.CCategoryKey, ContentCategory.CCategoryImage, ContentCategory.CCategoryDescription FROM ContentCategory;
	SELECT COUNT(*) FROM ContentCategory;
END //

CREATE PROCEDURE ContentCategory_GetPaged(IN WhereClause TEXT, IN OrderBy TEXT, IN PageIndex INT, IN PageSize INT)
BEGIN
	SET @w = IF(WhereClause IS NULL OR WhereClause = '', '', CONCAT(' WHERE ', WhereClause));
	SET @q = CONCAT('SELECT ContentCategory.CCategoryID, ContentCategory.CategoryID, ContentCategory.CCategoryTitle, ContentCategory.CCategoryKey, ContentCategory.CCategoryImage, ContentCategory.CCategoryDescription FROM ContentCategory', @w, IF(OrderBy IS NULL OR OrderBy = '', '', CONCAT(' ORDER BY ', OrderBy)), CONCAT(' LIMIT ', PageIndex, ', ', PageSize));
	PREPARE s FROM @q; EXECUTE s; DEALLOCATE PREPARE s;
	SET @q = CONCAT('SELECT COUNT(*) FROM ContentCategory', @w);
	PREPARE s FROM @q; EXECUTE s; DEALLOCATE PREPARE s;
END //

CREATE PROCEDURE ContentCategory_GetByCcategoryId(IN CcategoryId CHAR(36))
BEGIN
	SELECT ContentCategory.CCategoryID, ContentCategory.CategoryID, ContentCategory.CCategoryTitle, ContentCategory.CCategoryKey, ContentCategory.CCategoryImage, ContentCategory.CCategoryDescription FROM ContentCategory WHERE ContentCategory.CCategoryID = CcategoryId;
	SELECT COUNT(*) FROM ContentCategory WHERE ContentCategory.CCategoryID = CcategoryId;
END //

CREATE PROCEDURE ContentCategory_GetByCategoryId(IN CategoryId CHAR(36))
BEGIN
	SELECT ContentCategory.CCategoryID, ContentCategory.CategoryID, ContentCategory.CCategoryTitle, ContentCategory.CCategoryKey, ContentCategory.CCategoryImage, ContentCategory.CCategoryDescription FROM ContentCategory WHERE ContentCategory.CategoryID = CategoryId;
	SELECT COUNT(*) FROM ContentCategory WHERE ContentCategory.CategoryID = CategoryId;
END //

CREATE PROCEDURE ContentCategory_GetByCcategoryKey(IN CcategoryKey TEXT)
BEGIN
	SELECT ContentCategory.CCategoryID, ContentCategory.CategoryID, ContentCategory.CCategoryTitle, ContentCategory.CCategoryKey, ContentCategory.CCategoryImage, ContentCategory.CCategoryDescription FROM ContentCategory WHERE ContentCategory.CCategoryKey = CcategoryKey;
	SELECT COUNT(*) FROM ContentCategory WHERE ContentCategory.CCategoryKey = CcategoryKey;
END //

CREATE PROCEDURE ContentCategory_Insert(IN CcategoryId CHAR(36), IN CategoryId CHAR(36), IN CcategoryTitle TEXT, IN CcategoryKey TEXT, IN CcategoryImage TEXT, IN CcategoryDescription TEXT)
BEGIN
	INSERT INTO ContentCategory (CCategoryID, CategoryID, CCategoryTitle, CCategoryKey, CCategoryImage, CCategoryDescription)
	VALUES (CcategoryId, CategoryId, CcategoryTitle, CcategoryKey, CcategoryImage, CcategoryDescription);
END //

CREATE PROCEDURE ContentCategory_Update(IN CcategoryId CHAR(36), IN OriginalCcategoryId CHAR(36), IN CategoryId CHAR(36), IN CcategoryTitle TEXT, IN CcategoryKey TEXT, IN CcategoryImage TEXT, IN CcategoryDescription TEXT)
BEGIN
	UPDATE ContentCategory SET ContentCategory.CCategoryID = CcategoryId, ContentCategory.CategoryID = CategoryId, ContentCategory.CCategoryTitle = CcategoryTitle, ContentCategory.CCategoryKey = CcategoryKey, ContentCategory.CCategoryImage = CcategoryImage, ContentCategory.CCategoryDescription = CcategoryDescription
	WHERE ContentCategory.CCategoryID = OriginalCcategoryId;
END //

CREATE PROCEDURE Contents_Delete(IN ContentId CHAR(36))
BEGIN
	DELETE FROM Contents WHERE Contents.ContentID = ContentId;
END //

CREATE PROCEDURE Contents_Find(IN SearchUsingOR TINYINT(1), IN ContentId CHAR(36), IN CcategoryId CHAR(36), IN ContentTitle TEXT, IN ContentDescription TEXT, IN ContentDetails TEXT, IN ContentImage TEXT, IN ContentKey TEXT, IN ContentVisitCount INT, IN ContentKeyWord TEXT, IN ContentIsNew TINYINT(1), IN ContentIsHot TINYINT(1), IN ContentIsTop TINYINT(1), IN ContentIsIndex TEXT)
BEGIN
	SELECT SQL_CALC_FOUND_ROWS Contents.ContentID, Contents.CCategoryID, Contents.ContentTitle, Contents.ContentDescription, Contents.ContentDetails, Contents.ContentImage, Contents.ContentKey, Contents.ContentVisitCount, Contents.ContentKeyWord, Contents.ContentIsNew, Contents.ContentIsHot, Contents.ContentIsTop, Contents.ContentIsIndex FROM Contents
	WHERE (SearchUsingOR = 0 AND (ContentId IS NULL OR Contents.ContentID = ContentId) AND (CcategoryId IS NULL OR Contents.CCategoryID = CcategoryId) AND (ContentTitle IS NULL OR Contents.ContentTitle = ContentTitle) AND (ContentDescription IS NULL OR Contents.ContentDescription = ContentDescription) AND (ContentDetails IS NULL OR Contents.ContentDetails = ContentDetails) AND (ContentImage IS NULL OR Contents.ContentImage = ContentImage) AND (ContentKey IS NULL OR Contents.ContentKey = ContentKey) AND (ContentVisitCount IS NULL OR Contents.ContentVisitCount = ContentVisitCount) AND (ContentKeyWord IS NULL OR Contents.ContentKeyWord = ContentKeyWord) AND (ContentIsNew IS NULL OR Contents.ContentIsNew = ContentIsNew) AND (ContentIsHot IS NULL OR Contents.ContentIsHot = ContentIsHot) AND (ContentIsTop IS NULL OR Contents.ContentIsTop = ContentIsTop) AND (ContentIsIndex IS NULL OR Contents.ContentIsIndex = ContentIsIndex))
		OR (SearchUsingOR = 1 AND (Contents.ContentID = ContentId OR Contents.CCategoryID = CcategoryId OR Contents.ContentTitle = ContentTitle OR Contents.ContentDescription = ContentDescription OR Contents.ContentDetails = ContentDetails OR Contents.ContentImage = ContentImage OR Contents.ContentKey = ContentKey OR Contents.ContentVisitCount = ContentVisitCount OR Contents.ContentKeyWord = ContentKeyWord OR Contents.ContentIsNew = ContentIsNew OR Contents.ContentIsHot = ContentIsHot OR Contents.ContentIsTop = ContentIsTop OR Contents.ContentIsIndex = ContentIsIndex));
	SELECT FOUND_ROWS();
END //

CREATE PROCEDURE Contents_Get_List()
BEGIN
	SELECT Contents.ContentID, Contents.CCategoryID, Contents.ContentTitle, Contents.ContentDescription, Contents.ContentDetails, Contents.ContentImage, Contents.ContentKey, Contents.ContentVisitCount, Contents.ContentKeyWord, Contents.ContentIsNew, Contents.ContentIsHot, Contents.ContentIsTop, Contents.ContentIsIndex FROM Contents;
	SELECT COUNT(*) FROM Contents;
END //

CREATE PROCEDURE Contents_GetPaged(IN WhereClause TEXT, IN OrderBy TEXT, IN PageIndex INT, IN PageSize INT)
BEGIN
	SET @w = IF(WhereClause IS NULL OR WhereClause = '', '', CONCAT(' WHERE ', WhereClause));
	SET @q = CONCAT('SELECT Contents.ContentID, Contents.CCategoryID, Contents.ContentTitle, Contents.ContentDescription, Contents.ContentDetails, Contents.ContentImage, Contents.ContentKey, Contents.ContentVisitCount, Contents.ContentKeyWord, Contents.ContentIsNew, Contents.ContentIsHot, Contents.ContentIsTop, Contents.ContentIsIndex FROM Contents', @w, IF(OrderBy IS NULL OR OrderBy = '', '', CONCAT(' ORDER BY ', OrderBy)), CONCAT(' LIMIT ', PageIndex, ', ', PageSize));
	PREPARE s FROM @q; EXECUTE s; DEALLOCATE PREPARE s;
	SET @q = CONCAT('SELECT COUNT(*) FROM Contents', @w);
	PREPARE s FROM @q; EXECUTE s; DEALLOCATE PREPARE s;
END //

CREATE PROCEDURE Contents_GetByContentId(IN ContentId CHAR(36))
BEGIN
	SELECT Contents.ContentID, Contents.CCategoryID, Contents.ContentTitle, Contents.ContentDescription, Contents.ContentDetails, Contents.ContentImage, Contents.ContentKey, Contents.ContentVisitCount, Contents.ContentKeyWord, Contents.ContentIsNew, Contents.ContentIsHot, Contents.ContentIsTop, Contents.ContentIsIndex FROM Contents WHERE Contents.ContentID = ContentId;
	SELECT COUNT(*) FROM Contents WHERE Contents.ContentID = ContentId;
END //

CREATE PROCEDURE Contents_GetByCcategoryId(IN CcategoryId CHAR(36))
BEGIN
	SELECT Contents.ContentID, Contents.CCategoryID, Contents.ContentTitle, Contents.ContentDescription, Contents.ContentDetails, Contents.ContentImage, Contents.ContentKey, Contents.ContentVisitCount, Contents.ContentKeyWord, Contents.ContentIsNew, Contents.ContentIsHot, Contents.ContentIsTop, Contents.ContentIsIndex FROM Contents WHERE Contents.CCategoryID = CcategoryId;
	SELECT COUNT(*) FROM Contents WHERE Contents.CCategoryID = CcategoryId;
END //

CREATE PROCEDURE Contents_GetByContentKey(IN ContentKey TEXT)
BEGIN
	SELECT Contents.ContentID, Contents.CCategoryID, Contents.ContentTitle, Contents.ContentDescription, Contents.ContentDetails, Contents.ContentImage, Contents.ContentKey, Contents.ContentVisitCount, Contents.ContentKeyWord, Contents.ContentIsNew, Contents.ContentIsHot, Contents.ContentIsTop, Contents.ContentIsIndex FROM Contents WHERE Contents.ContentKey = ContentKey;
	SELECT COUNT(*) FROM Contents WHERE Contents.ContentKey = ContentKey;
END //

CREATE PROCEDURE Contents_GetByContentIsTop(IN ContentIsTop TINYINT(1))
BEGIN
	SELECT Contents.ContentID, Contents.CCategoryID, Contents.ContentTitle, Contents.ContentDescription, Contents.ContentDetails, Contents.ContentImage, Contents.ContentKey, Contents.ContentVisitCount, Contents.ContentKeyWord, Contents.ContentIsNew, Contents.ContentIsHot, Contents.ContentIsTop, Contents.ContentIsIndex FROM Contents WHERE Contents.ContentIsTop = ContentIsTop;
	SELECT COUNT(*) FROM Contents WHERE Contents.ContentIsTop = ContentIsTop;
END //

CREATE PROCEDURE Contents_GetByContentIsIndex(IN ContentIsIndex TEXT)
BEGIN
	SELECT Contents.ContentID, Contents.CCategoryID, Contents.ContentTitle, Contents.ContentDescription, Contents.ContentDetails, Contents.ContentImage, Contents.ContentKey, Contents.ContentVisitCount, Contents.ContentKeyWord, Contents.ContentIsNew, Contents.ContentIsHot, Contents.ContentIsTop, Contents.ContentIsIndex FROM Contents WHERE Contents.ContentIsIndex = ContentIsIndex;
	SELECT COUNT(*) FROM Contents WHERE Contents.ContentIsIndex = ContentIsIndex;
END //

CREATE PROCEDURE Contents_Insert(IN ContentId CHAR(36), IN CcategoryId CHAR(36), IN ContentTitle TEXT, IN ContentDescription TEXT, IN ContentDetails TEXT, IN ContentImage TEXT, IN ContentKey TEXT, IN ContentVisitCount INT, IN ContentKeyWord TEXT, IN ContentIsNew TINYINT(1), IN ContentIsHot TINYINT(1), IN ContentIsTop TINYINT(1), IN ContentIsIndex TEXT)
BEGIN
	INSERT INTO Contents (ContentID, CCategoryID, ContentTitle, ContentDescription, ContentDetails, ContentImage, ContentKey, ContentVisitCount, ContentKeyWord, ContentIsNew, ContentIsHot, ContentIsTop, ContentIsIndex)
	VALUES (ContentId, CcategoryId, ContentTitle, ContentDescription, ContentDetails, ContentImage, ContentKey, ContentVisitCount, ContentKeyWord, ContentIsNew, ContentIsHot, ContentIsTop, ContentIsIndex);
END //

CREATE PROCEDURE Contents_Update(IN ContentId CHAR(36), IN OriginalContentId CHAR(36), IN CcategoryId CHAR(36), IN ContentTitle TEXT, IN ContentDescription TEXT, IN ContentDetails TEXT, IN ContentImage TEXT, IN ContentKey TEXT, IN ContentVisitCount INT, IN ContentKeyWord TEXT, IN ContentIsNew TINYINT(1), IN ContentIsHot TINYINT(1), IN ContentIsTop TINYINT(1), IN ContentIsIndex TEXT)
BEGIN
	UPDATE Contents SET Contents.ContentID = ContentId, Contents.CCategoryID = CcategoryId, Contents.ContentTitle = ContentTitle, Contents.ContentDescription = ContentDescription, Contents.ContentDetails = ContentDetails, Contents.ContentImage = ContentImage, Contents.ContentKey = ContentKey, Contents.ContentVisitCount = ContentVisitCount, Contents.ContentKeyWord = ContentKeyWord, Contents.ContentIsNew = ContentIsNew, Contents.ContentIsHot = ContentIsHot, Contents.ContentIsTop = ContentIsTop, Contents.ContentIsIndex = ContentIsIndex
	WHERE Contents.ContentID = OriginalContentId;
END //

CREATE PROCEDURE ImageCategory_Delete(IN IcategoryId CHAR(36))
BEGIN
	DELETE FROM ImageCategory WHERE ImageCategory.ICategoryID = IcategoryId;
END //

CREATE PROCEDURE ImageCategory_Find(IN SearchUsingOR TINYINT(1), IN IcategoryId CHAR(36), IN CategoryId CHAR(36), IN IcategoryTitle VARCHAR(30), IN IcategoryKey VARCHAR(30), IN IcategoryDescription VARCHAR(200))
BEGIN
	SELECT SQL_CALC_FOUND_ROWS ImageCategory.ICategoryID, ImageCategory.CategoryID, ImageCategory.ICategoryTitle, ImageCategory.ICategoryKey, ImageCategory.ICategoryDescription FROM ImageCategory
	WHERE (SearchUsingOR = 0 AND (IcategoryId IS NULL OR ImageCategory.ICategoryID = IcategoryId) AND (CategoryId IS NULL OR ImageCategory.CategoryID = CategoryId) AND (IcategoryTitle IS NULL OR ImageCategory.ICategoryTitle = IcategoryTitle) AND (IcategoryKey IS NULL OR ImageCategory.ICategoryKey = IcategoryKey) AND (IcategoryDescription IS NULL OR ImageCategory.ICategoryDescription = IcategoryDescription))
		OR (SearchUsingOR = 1 AND (ImageCategory.ICategoryID = IcategoryId OR ImageCategory.CategoryID = CategoryId OR ImageCategory.ICategoryTitle = IcategoryTitle OR ImageCategory.ICategoryKey = IcategoryKey OR ImageCategory.ICategoryDescription = IcategoryDescription));
	SELECT FOUND_ROWS();
END //

CREATE PROCEDURE ImageCategory_Get_List()
BEGIN
	SELECT ImageCategory.ICategoryID, ImageCategory.CategoryID, ImageCategory.ICategoryTitle, ImageCategory.ICategoryKey, ImageCategory.ICategoryDescription FROM ImageCategory;
	SELECT COUNT(*) FROM ImageCategory;
END //

CREATE PROCEDURE ImageCategory_GetPaged(IN WhereClause TEXT, IN OrderBy TEXT, IN PageIndex INT, IN PageSize INT)
BEGIN
	SET @w = IF(WhereClause IS NULL OR WhereClause = '', '', CONCAT(' WHERE ', WhereClause));
	SET @q = CONCAT('SELECT ImageCategory.ICategoryID, ImageCategory.CategoryID, ImageCategory.ICategoryTitle, ImageCategory.ICategoryKey, ImageCategory.ICategoryDescription FROM ImageCategory', @w, IF(OrderBy IS NULL OR OrderBy = '', '', CONCAT(' ORDER BY ', OrderBy)), CONCAT(' LIMIT ', PageIndex, ', ', PageSize));
	PREPARE s FROM @q; EXECUTE s; DEALLOCATE PREPARE s;
	SET @q = CONCAT('SELECT COUNT(*) FROM ImageCategory', @w);
	PREPARE s FROM @q; EXECUTE s; DEALLOCATE PREPARE s;
END //

CREATE PROCEDURE ImageCategory_GetByIcategoryId(IN IcategoryId CHAR(36))
BEGIN
	SELECT ImageCategory.ICategoryID, ImageCategory.CategoryID, ImageCategory.ICategoryTitle, ImageCategory.ICategoryKey, ImageCategory.ICategoryDescription FROM ImageCategory WHERE ImageCategory.ICategoryID = IcategoryId;
	SELECT COUNT(*) FROM ImageCategory WHERE ImageCategory.ICategoryID = IcategoryId;
END //

CREATE PROCEDURE ImageCategory_GetByCategoryId(IN CategoryId CHAR(36))
BEGIN
	SELECT ImageCategory.ICategoryID, ImageCategory.CategoryID, ImageCategory.ICategoryTitle, ImageCategory.ICategoryKey, ImageCategory.ICategoryDescription FROM ImageCategory WHERE ImageCategory.CategoryID = CategoryId;
	SELECT COUNT(*) FROM ImageCategory WHERE ImageCategory.CategoryID = CategoryId;
END //

CREATE PROCEDURE ImageCategory_GetByIcategoryKey(IN IcategoryKey VARCHAR(30))
BEGIN
	SELECT ImageCategory.ICategoryID, ImageCategory.CategoryID, ImageCategory.ICategoryTitle, ImageCategory.ICategoryKey, ImageCategory.ICategoryDescription FROM ImageCategory WHERE ImageCategory.ICategoryKey = IcategoryKey;
	SELECT COUNT(*) FROM ImageCategory WHERE ImageCategory.ICategoryKey = IcategoryKey;
END //

CREATE PROCEDURE ImageCategory_Insert(IN IcategoryId CHAR(36), IN CategoryId CHAR(36), IN IcategoryTitle VARCHAR(30), IN IcategoryKey VARCHAR(30), IN IcategoryDescription VARCHAR(200))
BEGIN
	INSERT INTO ImageCategory (ICategoryID, CategoryID, ICategoryTitle, ICategoryKey, ICategoryDescription)
	VALUES (IcategoryId, CategoryId, IcategoryTitle, IcategoryKey, IcategoryDescription);
END //

CREATE PROCEDURE ImageCategory_Update(IN IcategoryId CHAR(36), IN OriginalIcategoryId CHAR(36), IN CategoryId CHAR(36), IN IcategoryTitle VARCHAR(30), IN IcategoryKey VARCHAR(30), IN IcategoryDescription VARCHAR(200))
BEGIN
	UPDATE ImageCategory SET ImageCategory.ICategoryID = IcategoryId, ImageCategory.CategoryID = CategoryId, ImageCategory.ICategoryTitle = IcategoryTitle, ImageCategory.ICategoryKey = IcategoryKey, ImageCategory.ICategoryDescription = IcategoryDescription
	WHERE ImageCategory.ICategoryID = OriginalIcategoryId;
END //

CREATE PROCEDURE Images_Delete(IN ImageId CHAR(36))
BEGIN
	DELETE FROM Images WHERE Images.ImageID = ImageId;
END //

CREATE PROCEDURE Images_Find(IN SearchUsingOR TINYINT(1), IN ImageId CHAR(36), IN IcategoryId CHAR(36), IN ImageTitle VARCHAR(50), IN ImageUrl VARCHAR(100), IN ImageDescription VARCHAR(200), IN ImageUseCount INT)
BEGIN
	SELECT SQL_CALC_FOUND_ROWS Images.ImageID, Images.ICategoryID, Images.ImageTitle, Images.ImageUrl, Images.ImageDescription, Images.ImageUseCount FROM Images
	WHERE (SearchUsingOR = 0 AND (ImageId IS NULL OR Images.ImageID = ImageId) AND (IcategoryId IS NULL OR Images.ICategoryID = IcategoryId) AND (ImageTitle IS NULL OR Images.ImageTitle = ImageTitle) AND (ImageUrl IS NULL OR Images.ImageUrl = ImageUrl) AND (ImageDescription IS NULL OR Images.ImageDescription = ImageDescription) AND (ImageUseCount IS NULL OR Images.ImageUseCount = ImageUseCount))
		OR (SearchUsingOR = 1 AND (Images.ImageID = ImageId OR Images.ICategoryID = IcategoryId OR Images.ImageTitle = ImageTitle OR Images.ImageUrl = ImageUrl OR Images.ImageDescription = ImageDescription OR Images.ImageUseCount = ImageUseCount));
	SELECT FOUND_ROWS();
END //

CREATE PROCEDURE Images_GetByImageId(IN ImageId CHAR(36))
BEGIN
	SELECT Images.ImageID, Images.ICategoryID, Images.ImageTitle, Images.ImageUrl, Images.ImageDescription, Images.ImageUseCount FROM Images WHERE Images.ImageID = ImageId;
	SELECT COUNT(*) FROM Images WHERE Images.ImageID = ImageId;
END //

CREATE PROCEDURE Images_GetByIcategoryId(IN IcategoryId CHAR(36))
BEGIN
	SELECT Images.ImageID, Images.ICategoryID, Images.ImageTitle, Images.ImageUrl, Images.ImageDescription, Images.ImageUseCount FROM Images WHERE Images.ICategoryID = IcategoryId;
	SELECT COUNT(*) FROM Images WHERE Images.ICategoryID = IcategoryId;
END //

CREATE PROCEDURE Images_Get_List()
BEGIN
	SELECT Images.ImageID, Images.ICategoryID, Images.ImageTitle, Images.ImageUrl, Images.ImageDescription, Images.ImageUseCount FROM Images;
	SELECT COUNT(*) FROM Images;
END //

CREATE PROCEDURE Images_GetPaged(IN WhereClause TEXT, IN OrderBy TEXT, IN PageIndex INT, IN PageSize INT)
BEGIN
	SET @w = IF(WhereClause IS NULL OR WhereClause = '', '', CONCAT(' WHERE ', WhereClause));
	SET @q = CONCAT('SELECT Images.ImageID, Images.ICategoryID, Images.ImageTitle, Images.ImageUrl, Images.ImageDescription, Images.ImageUseCount FROM Images', @w, IF(OrderBy IS NULL OR OrderBy = '', '', CONCAT(' ORDER BY ', OrderBy)), CONCAT(' LIMIT ', PageIndex, ', ', PageSize));
	PREPARE s FROM @q; EXECUTE s; DEALLOCATE PREPARE s;
	SET @q = CONCAT('SELECT COUNT(*) FROM Images', @w);
	PREPARE s FROM @q; EXECUTE s; DEALLOCATE PREPARE s;
END //

CREATE PROCEDURE Images_Insert(IN ImageId CHAR(36), IN IcategoryId CHAR(36), IN ImageTitle VARCHAR(50), IN ImageUrl VARCHAR(100), IN ImageDescription VARCHAR(200), IN ImageUseCount INT)
BEGIN
	INSERT INTO Images (ImageID, ICategoryID, ImageTitle, ImageUrl, ImageDescription, ImageUseCount)
	VALUES (ImageId, IcategoryId, ImageTitle, ImageUrl, ImageDescription, ImageUseCount);
END //

CREATE PROCEDURE Images_Update(IN ImageId CHAR(36), IN OriginalImageId CHAR(36), IN IcategoryId CHAR(36), IN ImageTitle VARCHAR(50), IN ImageUrl VARCHAR(100), IN ImageDescription VARCHAR(200), IN ImageUseCount INT)
BEGIN
	UPDATE Images SET Images.ImageID = ImageId, Images.ICategoryID = IcategoryId, Images.ImageTitle = ImageTitle, Images.ImageUrl = ImageUrl, Images.ImageDescription = ImageDescription, Images.ImageUseCount = ImageUseCount
	WHERE Images.ImageID = OriginalImageId;
END //

CREATE PROCEDURE JobInfo_Delete(IN JobId CHAR(36))
BEGIN
	DELETE FROM JobInfo WHERE JobInfo.JobID = JobId;
END //

CREATE PROCEDURE JobInfo_Find(IN SearchUsingOR TINYINT(1), IN JobId CHAR(36), IN JobCode VARCHAR(20), IN JobName VARCHAR(20), IN JobProjectName VARCHAR(50), IN JobNature VARCHAR(10), IN JobStartTime DATETIME, IN JobEndTime DATETIME, IN JobCity VARCHAR(20), IN JobPersonCount INT, IN JobExperience VARCHAR(200), IN JobDepartmentName VARCHAR(20), IN JobProfession VARCHAR(200), IN JobEmail VARCHAR(50), IN JobRemark TEXT, IN JobOtherContact VARCHAR(100), IN JobProjectKey VARCHAR(50), IN JobProjectId CHAR(36))
BEGIN
	SELECT SQL_CALC_FOUND_ROWS JobInfo.JobID, JobInfo.JobCode, JobInfo.JobName, JobInfo.JobProjectName, JobInfo.JobNature, JobInfo.JobStartTime, JobInfo.JobEndTime, JobInfo.JobCity, JobInfo.JobPersonCount, JobInfo.JobExperience, JobInfo.JobDepartmentName, JobInfo.JobProfession, JobInfo.JobEmail, JobInfo.JobRemark, JobInfo.JobOtherContact, JobInfo.JobProjectKey, JobInfo.JobProjectID FROM JobInfo
	WHERE (SearchUsingOR = 0 AND (JobId IS NULL OR JobInfo.JobID = JobId) AND (JobCode IS NULL OR JobInfo.JobCode = JobCode) AND (JobName IS NULL OR JobInfo.JobName = JobName) AND (JobProjectName IS NULL OR JobInfo.JobProjectName = JobProjectName) AND (JobNature IS NULL OR JobInfo.JobNature = JobNature) AND (JobStartTime IS NULL OR JobInfo.JobStartTime = JobStartTime) AND (JobEndTime IS NULL OR JobInfo.JobEndTime = JobEndTime) AND (JobCity IS NULL OR JobInfo.JobCity = JobCity) AND (JobPersonCount IS NULL OR JobInfo.JobPersonCount = JobPersonCount) AND (JobExperience IS NULL OR JobInfo.JobExperience = JobExperience) AND (JobDepartmentName IS NULL OR JobInfo.JobDepartmentName = JobDepartmentName) AND (JobProfession IS NULL OR JobInfo.JobProfession = JobProfession) AND (JobEmail IS NULL OR JobInfo.JobEmail = JobEmail) AND (JobRemark IS NULL OR JobInfo.JobRemark = JobRemark) AND (JobOtherContact IS NULL OR JobInfo.JobOtherContact = JobOtherContact) AND (JobProjectKey IS NULL OR JobInfo.JobProjectKey = JobProjectKey) AND (JobProjectId IS NULL OR JobInfo.JobProjectID = JobProjectId))
		OR (SearchUsingOR = 1 AND (JobInfo.JobID = JobId OR JobInfo.JobCode = JobCode OR JobInfo.JobName = JobName OR JobInfo.JobProjectName = JobProjectName OR JobInfo.JobNature = JobNature OR JobInfo.JobStartTime = JobStartTime OR JobInfo.JobEndTime = JobEndTime OR JobInfo.JobCity = JobCity OR JobInfo.JobPersonCount = JobPersonCount OR JobInfo.JobExperience = JobExperience OR JobInfo.JobDepartmentName = JobDepartmentName OR JobInfo.JobProfession = JobProfession OR JobInfo.JobEmail = JobEmail OR JobInfo.JobRemark = JobRemark OR JobInfo.JobOtherContact = JobOtherContact OR JobInfo.JobProjectKey = JobProjectKey OR JobInfo.JobProjectID = JobProjectId));
	SELECT FOUND_ROWS();
END //

CREATE PROCEDURE JobInfo_Get_List()
BEGIN
	SELECT JobInfo.JobID, JobInfo.JobCode, JobInfo.JobName, JobInfo.JobProjectName, JobInfo.JobNature, JobInfo.JobStartTime, JobInfo.JobEndTime, JobInfo.JobCity, JobInfo.JobPersonCount, JobInfo.JobExperience, JobInfo.JobDepartmentName, JobInfo.JobProfession, JobInfo.JobEmail, JobInfo.JobRemark, JobInfo.JobOtherContact, JobInfo.JobProjectKey, JobInfo.JobProjectID FROM JobInfo;
	SELECT COUNT(*) FROM JobInfo;
END //

CREATE PROCEDURE JobInfo_GetPaged(IN WhereClause TEXT, IN OrderBy TEXT, IN PageIndex INT, IN PageSize INT)
BEGIN
	SET @w = IF(WhereClause IS NULL OR WhereClause = '', '', CONCAT(' WHERE ', WhereClause));
	SET @q = CONCAT('SELECT JobInfo.JobID, JobInfo.JobCode, JobInfo.JobName, JobInfo.JobProjectName, JobInfo.JobNature, JobInfo.JobStartTime, JobInfo.JobEndTime, JobInfo.JobCity, JobInfo.JobPersonCount, JobInfo.JobExperience, JobInfo.JobDepartmentName, JobInfo.JobProfession, JobInfo.JobEmail, JobInfo.JobRemark, JobInfo.JobOtherContact, JobInfo.JobProjectKey, JobInfo.JobProjectID FROM JobInfo', @w, IF(OrderBy IS NULL OR OrderBy = '', '', CONCAT(' ORDER BY ', OrderBy)), CONCAT(' LIMIT ', PageIndex, ', ', PageSize));
	PREPARE s FROM @q; EXECUTE s; DEALLOCATE PREPARE s;
	SET @q = CONCAT('SELECT COUNT(*) FROM JobInfo', @w);
	PREPARE s FROM @q; EXECUTE s; DEALLOCATE PREPARE s;
END //

CREATE PROCEDURE JobInfo_GetByJobId(IN JobId CHAR(36))
BEGIN
	SELECT JobInfo.JobID, JobInfo.JobCode, JobInfo.JobName, JobInfo.JobProjectName, JobInfo.JobNature, JobInfo.JobStartTime, JobInfo.JobEndTime, JobInfo.JobCity, JobInfo.JobPersonCount, JobInfo.JobExperience, JobInfo.JobDepartmentName, JobInfo.JobProfession, JobInfo.JobEmail, JobInfo.JobRemark, JobInfo.JobOtherContact, JobInfo.JobProjectKey, JobInfo.JobProjectID FROM JobInfo WHERE JobInfo.JobID = JobId;
	SELECT COUNT(*) FROM JobInfo WHERE JobInfo.JobID = JobId;
END //

CREATE PROCEDURE JobInfo_GetByJobCode(IN JobCode VARCHAR(20))
BEGIN
	SELECT JobInfo.JobID, JobInfo.JobCode, JobInfo.JobName, JobInfo.JobProjectName, JobInfo.JobNature, JobInfo.JobStartTime, JobInfo.JobEndTime, JobInfo.JobCity, JobInfo.JobPersonCount, JobInfo.JobExperience, JobInfo.JobDepartmentName, JobInfo.JobProfession, JobInfo.JobEmail, JobInfo.JobRemark, JobInfo.JobOtherContact, JobInfo.JobProjectKey, JobInfo.JobProjectID FROM JobInfo WHERE JobInfo.JobCode = JobCode;
	SELECT COUNT(*) FROM JobInfo WHERE JobInfo.JobCode = JobCode;
END //

CREATE PROCEDURE JobInfo_GetByJobProjectId(IN JobProjectId CHAR(36))
BEGIN
	SELECT JobInfo.JobID, JobInfo.JobCode, JobInfo.JobName, JobInfo.JobProjectName, JobInfo.JobNature, JobInfo.JobStartTime, JobInfo.JobEndTime, JobInfo.JobCity, JobInfo.JobPersonCount, JobInfo.JobExperience, JobInfo.JobDepartmentName, JobInfo.JobProfession, JobInfo.JobEmail, JobInfo.JobRemark, JobInfo.JobOtherContact, JobInfo.JobProjectKey, JobInfo.JobProjectID FROM JobInfo WHERE JobInfo.JobProjectID = JobProjectId;
	SELECT COUNT(*) FROM JobInfo WHERE JobInfo.JobProjectID = JobProjectId;
END //

CREATE PROCEDURE JobInfo_Insert(IN JobId CHAR(36), IN JobCode VARCHAR(20), IN JobName VARCHAR(20), IN JobProjectName VARCHAR(50), IN JobNature VARCHAR(10), IN JobStartTime DATETIME, IN JobEndTime DATETIME, IN JobCity VARCHAR(20), IN JobPersonCount INT, IN JobExperience VARCHAR(200), IN JobDepartmentName VARCHAR(20), IN JobProfession VARCHAR(200), IN JobEmail VARCHAR(50), IN JobRemark TEXT, IN JobOtherContact VARCHAR(100), IN JobProjectKey VARCHAR(50), IN JobProjectId CHAR(36))
BEGIN
	INSERT INTO JobInfo (JobID, JobCode, JobName, JobProjectName, JobNature, JobStartTime, JobEndTime, JobCity, JobPersonCount, JobExperience, JobDepartmentName, JobProfession, JobEmail, JobRemark, JobOtherContact, JobProjectKey, JobProjectID)
	VALUES (JobId, JobCode, JobName, JobProjectName, JobNature, JobStartTime, JobEndTime, JobCity, JobPersonCount, JobExperience, JobDepartmentName, JobProfession, JobEmail, JobRemark, JobOtherContact, JobProjectKey, JobProjectId);
END //

CREATE PROCEDURE JobInfo_Update(IN JobId CHAR(36), IN OriginalJobId CHAR(36), IN JobCode VARCHAR(20), IN JobName VARCHAR(20), IN JobProjectName VARCHAR(50), IN JobNature VARCHAR(10), IN JobStartTime DATETIME, IN JobEndTime DATETIME, IN JobCity VARCHAR(20), IN JobPersonCount INT, IN JobExperience VARCHAR(200), IN JobDepartmentName VARCHAR(20), IN JobProfession VARCHAR(200), IN JobEmail VARCHAR(50), IN JobRemark TEXT, IN JobOtherContact VARCHAR(100), IN JobProjectKey VARCHAR(50), IN JobProjectId CHAR(36))
BEGIN
	UPDATE JobInfo SET JobInfo.JobID = JobId, JobInfo.JobCode = JobCode, JobInfo.JobName = JobName, JobInfo.JobProjectName = JobProjectName, JobInfo.JobNature = JobNature, JobInfo.JobStartTime = JobStartTime, JobInfo.JobEndTime = JobEndTime, JobInfo.JobCity = JobCity, JobInfo.JobPersonCount = JobPersonCount, JobInfo.JobExperience = JobExperience, JobInfo.JobDepartmentName = JobDepartmentName, JobInfo.JobProfession = JobProfession, JobInfo.JobEmail = JobEmail, JobInfo.JobRemark = JobRemark, JobInfo.JobOtherContact = JobOtherContact, JobInfo.JobProjectKey = JobProjectKey, JobInfo.JobProjectID = JobProjectId
	WHERE JobInfo.JobID = OriginalJobId;
END //

CREATE PROCEDURE Links_Delete(IN LinkId CHAR(36))
BEGIN
	DELETE FROM Links WHERE Links.LinkID = LinkId;
END //

CREATE PROCEDURE Links_Get_List()
BEGIN
	SELECT Links.LinkID, Links.AdCategoryID, Links.LinkTitle, Links.LinkKey, Links.LinkType, Links.LinkValue, Links.LinkURL, Links.LinkShowStartTime, Links.LinkShowStopTime, Links.LinkIsActive, Links.LinkWidth, Links.LinkHeight FROM Links;
	SELECT COUNT(*) FROM Links;
END //

CREATE PROCEDURE Links_GetPaged(IN WhereClause TEXT, IN OrderBy TEXT, IN PageIndex INT, IN PageSize INT)
BEGIN
	SET @w = IF(WhereClause IS NULL OR WhereClause = '', '', CONCAT(' WHERE ', WhereClause));
	SET @q = CONCAT('SELECT Links.LinkID, Links.AdCategoryID, Links.LinkTitle, Links.LinkKey, Links.LinkType, Links.LinkValue, Links.LinkURL, Links.LinkShowStartTime, Links.LinkShowStopTime, Links.LinkIsActive, Links.LinkWidth, Links.LinkHeight FROM Links', @w, IF(OrderBy IS NULL OR OrderBy = '', '', CONCAT(' ORDER BY ', OrderBy)), CONCAT(' LIMIT ', PageIndex, ', ', PageSize));
	PREPARE s FROM @q; EXECUTE s; DEALLOCATE PREPARE s;
	SET @q = CONCAT('SELECT COUNT(*) FROM Links', @w);
	PREPARE s FROM @q; EXECUTE s; DEALLOCATE PREPARE s;
END //

CREATE PROCEDURE Links_GetByLinkId(IN LinkId CHAR(36))
BEGIN
	SELECT Links.LinkID, Links.AdCategoryID, Links.LinkTitle, Links.LinkKey, Links.LinkType, Links.LinkValue, Links.LinkURL, Links.LinkShowStartTime, Links.LinkShowStopTime, Links.LinkIsActive, Links.LinkWidth, Links.LinkHeight FROM Links WHERE Links.LinkID = LinkId;
	SELECT COUNT(*) FROM Links WHERE Links.LinkID = LinkId;
END //

CREATE PROCEDURE Links_GetByAdCategoryId(IN AdCategoryId CHAR(36))
BEGIN
	SELECT Links.LinkID, Links.AdCategoryID, Links.LinkTitle, Links.LinkKey, Links.LinkType, Links.LinkValue, Links.LinkURL, Links.LinkShowStartTime, Links.LinkShowStopTime, Links.LinkIsActive, Links.LinkWidth, Links.LinkHeight FROM Links WHERE Links.AdCategoryID = AdCategoryId;
	SELECT COUNT(*) FROM Links WHERE Links.AdCategoryID = AdCategoryId;
END //

CREATE PROCEDURE Links_GetByLinkKey(IN LinkKey VARCHAR(30))
BEGIN
	SELECT Links.LinkID, Links.AdCategoryID, Links.LinkTitle, Links.LinkKey, Links.LinkType, Links.LinkValue, Links.LinkURL, Links.LinkShowStartTime, Links.LinkShowStopTime, Links.LinkIsActive, Links.LinkWidth, Links.LinkHeight FROM Links WHERE Links.LinkKey = LinkKey;
	SELECT COUNT(*) FROM Links WHERE Links.LinkKey = LinkKey;
END //

CREATE PROCEDURE Links_GetByLinkTitle(IN LinkTitle VARCHAR(30))
BEGIN
	SELECT Links.LinkID, Links.AdCategoryID, Links.LinkTitle, Links.LinkKey, Links.LinkType, Links.LinkValue, Links.LinkURL, Links.LinkShowStartTime, Links.LinkShowStopTime, Links.LinkIsActive, Links.LinkWidth, Links.LinkHeight FROM Links WHERE Links.LinkTitle = LinkTitle;
	SELECT COUNT(*) FROM Links WHERE Links.LinkTitle = LinkTitle;
END //

CREATE PROCEDURE Links_Insert(IN LinkId CHAR(36), IN AdCategoryId CHAR(36), IN LinkTitle VARCHAR(30), IN LinkKey VARCHAR(30), IN LinkType INT, IN LinkValue VARCHAR(100), IN LinkUrl VARCHAR(100), IN LinkShowStartTime DATETIME, IN LinkShowStopTime DATETIME, IN LinkIsActive TINYINT(1), IN LinkWidth INT, IN LinkHeight INT)
BEGIN
	INSERT INTO Links (LinkID, AdCategoryID, LinkTitle, LinkKey, LinkType, LinkValue, LinkURL, LinkShowStartTime, LinkShowStopTime, LinkIsActive, LinkWidth, LinkHeight)
	VALUES (LinkId, AdCategoryId, LinkTitle, LinkKey, LinkType, LinkValue, LinkUrl, LinkShowStartTime, LinkShowStopTime, LinkIsActive, LinkWidth, LinkHeight);
END //

CREATE PROCEDURE Links_Update(IN LinkId CHAR(36), IN OriginalLinkId CHAR(36), IN AdCategoryId CHAR(36), IN LinkTitle VARCHAR(30), IN LinkKey VARCHAR(30), IN LinkType INT, IN LinkValue VARCHAR(100), IN LinkUrl VARCHAR(100), IN LinkShowStartTime DATETIME, IN LinkShowStopTime DATETIME, IN LinkIsActive TINYINT(1), IN LinkWidth INT, IN LinkHeight INT)
BEGIN
	UPDATE Links SET Links.LinkID = LinkId, Links.AdCategoryID = AdCategoryId, Links.LinkTitle = LinkTitle, Links.LinkKey = LinkKey, Links.LinkType = LinkType, Links.LinkValue = LinkValue, Links.LinkURL = LinkUrl, Links.LinkShowStartTime = LinkShowStartTime, Links.LinkShowStopTime = LinkShowStopTime, Links.LinkIsActive = LinkIsActive, Links.LinkWidth = LinkWidth, Links.LinkHeight = LinkHeight
	WHERE Links.LinkID = OriginalLinkId;
END //

CREATE PROCEDURE MajorCategory_Delete(IN MajorCategoryId CHAR(36))
BEGIN
	DELETE FROM MajorCategory WHERE MajorCategory.MajorCategoryID = MajorCategoryId;
END //

CREATE PROCEDURE MajorCategory_Get_List()
BEGIN
	SELECT MajorCategory.MajorCategoryID, MajorCategory.MajorCategoryName, MajorCategory.MajorCategoryRemark FROM MajorCategory;
	SELECT COUNT(*) FROM MajorCategory;
END //

CREATE PROCEDURE MajorCategory_GetPaged(IN WhereClause TEXT, IN OrderBy TEXT, IN PageIndex INT, IN PageSize INT)
BEGIN
	SET @w = IF(WhereClause IS NULL OR WhereClause = '', '', CONCAT(' WHERE ', WhereClause));
	SET @q = CONCAT('SELECT MajorCategory.MajorCategoryID, MajorCategory.MajorCategoryName, MajorCategory.MajorCategoryRemark FROM MajorCategory', @w, IF(OrderBy IS NULL OR OrderBy = '', '', CONCAT(' ORDER BY ', OrderBy)), CONCAT(' LIMIT ', PageIndex, ', ', PageSize));
	PREPARE s FROM @q; EXECUTE s; DEALLOCATE PREPARE s;
	SET @q = CONCAT('SELECT COUNT(*) FROM MajorCategory', @w);
	PREPARE s FROM @q; EXECUTE s; DEALLOCATE PREPARE s;
END //

CREATE PROCEDURE MajorCategory_GetByMajorCategoryId(IN MajorCategoryId CHAR(36))
BEGIN
	SELECT MajorCategory.MajorCategoryID, MajorCategory.MajorCategoryName, MajorCategory.MajorCategoryRemark FROM MajorCategory WHERE MajorCategory.MajorCategoryID = MajorCategoryId;
	SELECT COUNT(*) FROM MajorCategory WHERE MajorCategory.MajorCategoryID = MajorCategoryId;
END //

CREATE PROCEDURE MajorCategory_Insert(IN MajorCategoryId CHAR(36), IN MajorCategoryName VARCHAR(50), IN MajorCategoryRemark VARCHAR(250))
BEGIN
	INSERT INTO MajorCategory (MajorCategoryID, MajorCategoryName, MajorCategoryRemark)
	VALUES (MajorCategoryId, MajorCategoryName, MajorCategoryRemark);
END //

CREATE PROCEDURE MajorCategory_Update(IN MajorCategoryId CHAR(36), IN OriginalMajorCategoryId CHAR(36), IN MajorCategoryName VARCHAR(50), IN MajorCategoryRemark VARCHAR(250))
BEGIN
	UPDATE MajorCategory SET MajorCategory.MajorCategoryID = MajorCategoryId, MajorCategory.MajorCategoryName = MajorCategoryName, MajorCategory.MajorCategoryRemark = MajorCategoryRemark
	WHERE MajorCategory.MajorCategoryID = OriginalMajorCategoryId;
END //

CREATE PROCEDURE MessageInfo_Delete(IN MessageId CHAR(36))
BEGIN
	DELETE FROM MessageInfo WHERE MessageInfo.MessageID = MessageId;
END //

CREATE PROCEDURE MessageInfo_Find(IN SearchUsingOR TINYINT(1), IN MessageId CHAR(36), IN MsgName VARCHAR(20), IN MsgGender TINYINT(1), IN MsgNickname VARCHAR(20), IN MsgPhone VARCHAR(20), IN MsgEmail VARCHAR(50), IN MsgQq VARCHAR(20), IN MsgWebsite VARCHAR(200), IN MsgTitle VARCHAR(100), IN MsgContent TEXT, IN MsgIsEmail TINYINT(1), IN MsgCreateTime DATETIME, IN MsgReplayContent TEXT, IN MsgReplayTime DATETIME)
BEGIN
	SELECT SQL_CALC_FOUND_ROWS MessageInfo.MessageID, MessageInfo.MsgName, MessageInfo.MsgGender, MessageInfo.MsgNickname, MessageInfo.MsgPhone, MessageInfo.MsgEmail, MessageInfo.MsgQQ, MessageInfo.MsgWebsite, MessageInfo.MsgTitle, MessageInfo.MsgContent, MessageInfo.MsgIsEmail, MessageInfo.MsgCreateTime, MessageInfo.MsgReplayContent, MessageInfo.MsgReplayTime FROM MessageInfo
	WHERE (SearchUsingOR = 0 AND (MessageId IS NULL OR MessageInfo.MessageID = MessageId) AND (MsgName IS NULL OR MessageInfo.MsgName = MsgName) AND (MsgGender IS NULL OR MessageInfo.MsgGender = MsgGender) AND (MsgNickname IS NULL OR MessageInfo.MsgNickname = MsgNickname) AND (MsgPhone IS NULL OR MessageInfo.MsgPhone = MsgPhone) AND (MsgEmail IS NULL OR MessageInfo.MsgEmail = MsgEmail) AND (MsgQq IS NULL OR MessageInfo.MsgQQ = MsgQq) AND (MsgWebsite IS NULL OR MessageInfo.MsgWebsite = MsgWebsite) AND (MsgTitle IS NULL OR MessageInfo.MsgTitle = MsgTitle) AND (MsgContent IS NULL OR MessageInfo.MsgContent = MsgContent) AND (MsgIsEmail IS NULL OR MessageInfo.MsgIsEmail = MsgIsEmail) AND (MsgCreateTime IS NULL OR MessageInfo.MsgCreateTime = MsgCreateTime) AND (MsgReplayContent IS NULL OR MessageInfo.MsgReplayContent = MsgReplayContent) AND (MsgReplayTime IS NULL OR MessageInfo.MsgReplayTime = MsgReplayTime))
		OR (SearchUsingOR = 1 AND (MessageInfo.MessageID = MessageId OR MessageInfo.MsgName = MsgName OR MessageInfo.MsgGender = MsgGender OR MessageInfo.MsgNickname = MsgNickname OR MessageInfo.MsgPhone = MsgPhone OR MessageInfo.MsgEmail = MsgEmail OR MessageInfo.MsgQQ = MsgQq OR MessageInfo.MsgWebsite = MsgWebsite OR MessageInfo.MsgTitle = MsgTitle OR MessageInfo.MsgContent = MsgContent OR MessageInfo.MsgIsEmail = MsgIsEmail OR MessageInfo.MsgCreateTime = MsgCreateTime OR MessageInfo.MsgReplayContent = MsgReplayContent OR MessageInfo.MsgReplayTime = MsgReplayTime));
	SELECT FOUND_ROWS();
END //

CREATE PROCEDURE MessageInfo_Get_List()
BEGIN
	SELECT MessageInfo.MessageID, MessageInfo.MsgName, MessageInfo.MsgGender, MessageInfo.MsgNickname, MessageInfo.MsgPhone, MessageInfo.MsgEmail, MessageInfo.MsgQQ, MessageInfo.MsgWebsite, MessageInfo.MsgTitle, MessageInfo.MsgContent, MessageInfo.MsgIsEmail, MessageInfo.MsgCreateTime, MessageInfo.MsgReplayContent, MessageInfo.MsgReplayTime FROM MessageInfo ORDER BY MessageInfo.MsgCreateTime DESC;
	SELECT COUNT(*) FROM MessageInfo;
END //

CREATE PROCEDURE MessageInfo_GetPaged(IN WhereClause TEXT, IN OrderBy TEXT, IN PageIndex INT, IN PageSize INT)
BEGIN
	SET @w = IF(WhereClause IS NULL OR WhereClause = '', '', CONCAT(' WHERE ', WhereClause));
	SET @q = CONCAT('SELECT MessageInfo.MessageID, MessageInfo.MsgName, MessageInfo.MsgGender, MessageInfo.MsgNickname, MessageInfo.MsgPhone, MessageInfo.MsgEmail, MessageInfo.MsgQQ, MessageInfo.MsgWebsite, MessageInfo.MsgTitle, MessageInfo.MsgContent, MessageInfo.MsgIsEmail, MessageInfo.MsgCreateTime, MessageInfo.MsgReplayContent, MessageInfo.MsgReplayTime FROM MessageInfo', @w, IF(OrderBy IS NULL OR OrderBy = '', '', CONCAT(' ORDER BY ', OrderBy)), CONCAT(' LIMIT ', PageIndex, ', ', PageSize));
	PREPARE s FROM @q; EXECUTE s; DEALLOCATE PREPARE s;
	SET @q = CONCAT('SELECT COUNT(*) FROM MessageInfo', @w);
	PREPARE s FROM @q; EXECUTE s; DEALLOCATE PREPARE s;
END //

CREATE PROCEDURE MessageInfo_GetByMessageId(IN MessageId CHAR(36))
BEGIN
	SELECT MessageInfo.MessageID, MessageInfo.MsgName, MessageInfo.MsgGender, MessageInfo.MsgNickname, MessageInfo.MsgPhone, MessageInfo.MsgEmail, MessageInfo.MsgQQ, MessageInfo.MsgWebsite, MessageInfo.MsgTitle, MessageInfo.MsgContent, MessageInfo.MsgIsEmail, MessageInfo.MsgCreateTime, MessageInfo.MsgReplayContent, MessageInfo.MsgReplayTime FROM MessageInfo WHERE MessageInfo.MessageID = MessageId;
	SELECT COUNT(*) FROM MessageInfo WHERE MessageInfo.MessageID = MessageId;
END //

CREATE PROCEDURE MessageInfo_Insert(IN MessageId CHAR(36), IN MsgName VARCHAR(20), IN MsgGender TINYINT(1), IN MsgNickname VARCHAR(20), IN MsgPhone VARCHAR(20), IN MsgEmail VARCHAR(50), IN MsgQq VARCHAR(20), IN MsgWebsite VARCHAR(200), IN MsgTitle VARCHAR(100), IN MsgContent TEXT, IN MsgIsEmail TINYINT(1), IN MsgCreateTime DATETIME, IN MsgReplayContent TEXT, IN MsgReplayTime DATETIME)
BEGIN
	INSERT INTO MessageInfo (MessageID, MsgName, MsgGender, MsgNickname, MsgPhone, MsgEmail, MsgQQ, MsgWebsite, MsgTitle, MsgContent, MsgIsEmail, MsgCreateTime, MsgReplayContent, MsgReplayTime)
	VALUES (MessageId, MsgName, MsgGender, MsgNickname, MsgPhone, MsgEmail, MsgQq, MsgWebsite, MsgTitle, MsgContent, MsgIsEmail, MsgCreateTime, MsgReplayContent, MsgReplayTime);
END //

CREATE PROCEDURE MessageInfo_Update(IN MessageId CHAR(36), IN OriginalMessageId CHAR(36), IN MsgName VARCHAR(20), IN MsgGender TINYINT(1), IN MsgNickname VARCHAR(20), IN MsgPhone VARCHAR(20), IN MsgEmail VARCHAR(50), IN MsgQq VARCHAR(20), IN MsgWebsite VARCHAR(200), IN MsgTitle VARCHAR(100), IN MsgContent TEXT, IN MsgIsEmail TINYINT(1), IN MsgCreateTime DATETIME, IN MsgReplayContent TEXT, IN MsgReplayTime DATETIME)
BEGIN
	UPDATE MessageInfo SET MessageInfo.MessageID = MessageId, MessageInfo.MsgName = MsgName, MessageInfo.MsgGender = MsgGender, MessageInfo.MsgNickname = MsgNickname, MessageInfo.MsgPhone = MsgPhone, MessageInfo.MsgEmail = MsgEmail, MessageInfo.MsgQQ = MsgQq, MessageInfo.MsgWebsite = MsgWebsite, MessageInfo.MsgTitle = MsgTitle, MessageInfo.MsgContent = MsgContent, MessageInfo.MsgIsEmail = MsgIsEmail, MessageInfo.MsgCreateTime = MsgCreateTime, MessageInfo.MsgReplayContent = MsgReplayContent, MessageInfo.MsgReplayTime = MsgReplayTime
	WHERE MessageInfo.MessageID = OriginalMessageId;
END //

CREATE PROCEDURE NewsCategory_Delete(IN NcategoryId CHAR(36))
BEGIN
	DELETE FROM NewsCategory WHERE NewsCategory.NCategoryID = NcategoryId;
END //

CREATE PROCEDURE NewsCategory_Get_List()
BEGIN
	SELECT NewsCategory.NCategoryID, NewsCategory.CategoryID, NewsCategory.NCategoryTitle, NewsCategory.NCategoryKey, NewsCategory.NCategoryImage, NewsCategory.NCategoryDescription FROM NewsCategory;
	SELECT COUNT(*) FROM NewsCategory;
END //

CREATE PROCEDURE NewsCategory_GetPaged(IN WhereClause TEXT, IN OrderBy TEXT, IN PageIndex INT, IN PageSize INT)
BEGIN
	SET @w = IF(WhereClause IS NULL OR WhereClause = '', '', CONCAT(' WHERE ', WhereClause));
	SET @q = CONCAT('SELECT NewsCategory.NCategoryID, NewsCategory.CategoryID, NewsCategory.NCategoryTitle, NewsCategory.NCategoryKey, NewsCategory.NCategoryImage, NewsCategory.NCategoryDescription FROM NewsCategory', @w, IF(OrderBy IS NULL OR OrderBy = '', '', CONCAT(' ORDER BY ', OrderBy)), CONCAT(' LIMIT ', PageIndex, ', ', PageSize));
	PREPARE s FROM @q; EXECUTE s; DEALLOCATE PREPARE s;
	SET @q = CONCAT('SELECT COUNT(*) FROM NewsCategory', @w);
	PREPARE s FROM @q; EXECUTE s; DEALLOCATE PREPARE s;
END //

CREATE PROCEDURE NewsCategory_GetByNcategoryId(IN NcategoryId CHAR(36))
BEGIN
	SELECT NewsCategory.NCategoryID, NewsCategory.CategoryID, NewsCategory.NCategoryTitle, NewsCategory.NCategoryKey, NewsCategory.NCategoryImage, NewsCategory.NCategoryDescription FROM NewsCategory WHERE NewsCategory.NCategoryID = NcategoryId;
	SELECT COUNT(*) FROM NewsCategory WHERE NewsCategory.NCategoryID = NcategoryId;
END //

CREATE PROCEDURE NewsCategory_GetByCategoryId(IN CategoryId CHAR(36))
BEGIN
	SELECT NewsCategory.NCategoryID, NewsCategory.CategoryID, NewsCategory.NCategoryTitle, NewsCategory.NCategoryKey, NewsCategory.NCategoryImage, NewsCategory.NCategoryDescription FROM NewsCategory WHERE NewsCategory.CategoryID = CategoryId;
	SELECT COUNT(*) FROM NewsCategory WHERE NewsCategory.CategoryID = CategoryId;
END //

CREATE PROCEDURE NewsCategory_GetByNcategoryKey(IN NcategoryKey VARCHAR(30))
BEGIN
	SELECT NewsCategory.NCategoryID, NewsCategory.CategoryID, NewsCategory.NCategoryTitle, NewsCategory.NCategoryKey, NewsCategory.NCategoryImage, NewsCategory.NCategoryDescription FROM NewsCategory WHERE NewsCategory.NCategoryKey = NcategoryKey;
	SELECT COUNT(*) FROM NewsCategory WHERE NewsCategory.NCategoryKey = NcategoryKey;
END //

CREATE PROCEDURE NewsCategory_Insert(IN NcategoryId CHAR(36), IN CategoryId CHAR(36), IN NcategoryTitle VARCHAR(30), IN NcategoryKey VARCHAR(30), IN NcategoryImage VARCHAR(100), IN NcategoryDescription VARCHAR(200))
BEGIN
	INSERT INTO NewsCategory (NCategoryID, CategoryID, NCategoryTitle, NCategoryKey, NCategoryImage, NCategoryDescription)
	VALUES (NcategoryId, CategoryId, NcategoryTitle, NcategoryKey, NcategoryImage, NcategoryDescription);
END //

CREATE PROCEDURE NewsCategory_Update(IN NcategoryId CHAR(36), IN OriginalNcategoryId CHAR(36), IN CategoryId CHAR(36), IN NcategoryTitle VARCHAR(30), IN NcategoryKey VARCHAR(30), IN NcategoryImage VARCHAR(100), IN NcategoryDescription VARCHAR(200))
BEGIN
	UPDATE NewsCategory SET NewsCategory.NCategoryID = NcategoryId, NewsCategory.CategoryID = CategoryId, NewsCategory.NCategoryTitle = NcategoryTitle, NewsCategory.NCategoryKey = NcategoryKey, NewsCategory.NCategoryImage = NcategoryImage, NewsCategory.NCategoryDescription = NcategoryDescription
	WHERE NewsCategory.NCategoryID = OriginalNcategoryId;
END //

CREATE PROCEDURE News_Delete(IN NewsId CHAR(36))
BEGIN
	DELETE FROM News WHERE News.NewsID = NewsId;
END //

CREATE PROCEDURE News_Find(IN SearchUsingOR TINYINT(1), IN NewsId CHAR(36), IN NcategoryId CHAR(36), IN NewsTitle VARCHAR(50), IN NewsDescription VARCHAR(300), IN NewsKey VARCHAR(30), IN NewsImage VARCHAR(100), IN NewsAuthor VARCHAR(30), IN NewsFrom VARCHAR(50), IN NewsUrl VARCHAR(100), IN NewsIsTop TINYINT(1), IN NewsIsIndex TINYINT(1), IN NewsInsertTime DATETIME, IN NewsPublishtime DATETIME, IN NewsContent TEXT, IN NewsVisitCount INT, IN NewsKeyWord VARCHAR(50), IN NewsIsNew TINYINT(1), IN NewsIsHot TINYINT(1))
BEGIN
	SELECT SQL_CALC_FOUND_ROWS News.NewsID, News.NCategoryID, News.NewsTitle, News.NewsDescription, News.NewsKey, News.NewsImage, News.NewsAuthor, News.NewsFrom, News.NewsUrl, News.NewsIsTop, News.NewsIsIndex, News.NewsInsertTime, News.NewsPublishtime, News.NewsContent, News.NewsVisitCount, News.NewsKeyWord, News.NewsIsNew, News.NewsIsHot FROM News
	WHERE (SearchUsingOR = 0 AND (NewsId IS NULL OR News.NewsID = NewsId) AND (NcategoryId IS NULL OR News.NCategoryID = NcategoryId) AND (NewsTitle IS NULL OR News.NewsTitle = NewsTitle) AND (NewsDescription IS NULL OR News.NewsDescription = NewsDescription) AND (NewsKey IS NULL OR News.NewsKey = NewsKey) AND (NewsImage IS NULL OR News.NewsImage = NewsImage) AND (NewsAuthor IS NULL OR News.NewsAuthor = NewsAuthor) AND (NewsFrom IS NULL OR News.NewsFrom = NewsFrom) AND (NewsUrl IS NULL OR News.NewsUrl = NewsUrl) AND (NewsIsTop IS NULL OR News.NewsIsTop = NewsIsTop) AND (NewsIsIndex IS NULL OR News.NewsIsIndex = NewsIsIndex) AND (NewsInsertTime IS NULL OR News.NewsInsertTime = NewsInsertTime) AND (NewsPublishtime IS NULL OR News.NewsPublishtime = NewsPublishtime) AND (NewsContent IS NULL OR News.NewsContent = NewsContent) AND (NewsVisitCount IS NULL OR News.NewsVisitCount = NewsVisitCount) AND (NewsKeyWord IS NULL OR News.NewsKeyWord = NewsKeyWord) AND (NewsIsNew IS NULL OR News.NewsIsNew = NewsIsNew) AND (NewsIsHot IS NULL OR News.NewsIsHot = NewsIsHot))
		OR (SearchUsingOR = 1 AND (News.NewsID = NewsId OR News.NCategoryID = NcategoryId OR News.NewsTitle = NewsTitle OR News.NewsDescription = NewsDescription OR News.NewsKey = NewsKey OR News.NewsImage = NewsImage OR News.NewsAuthor = NewsAuthor OR News.NewsFrom = NewsFrom OR News.NewsUrl = NewsUrl OR News.NewsIsTop = NewsIsTop OR News.NewsIsIndex = NewsIsIndex OR News.NewsInsertTime = NewsInsertTime OR News.NewsPublishtime = NewsPublishtime OR News.NewsContent = NewsContent OR News.NewsVisitCount = NewsVisitCount OR News.NewsKeyWord = NewsKeyWord OR News.NewsIsNew = NewsIsNew OR News.NewsIsHot = NewsIsHot));
	SELECT FOUND_ROWS();
END //

CREATE PROCEDURE News_Get_List()
BEGIN
	SELECT News.NewsID, News.NCategoryID, News.NewsTitle, News.NewsDescription, News.NewsKey, News.NewsImage, News.NewsAuthor, News.NewsFrom, News.NewsUrl, News.NewsIsTop, News.NewsIsIndex, News.NewsInsertTime, News.NewsPublishtime, News.NewsContent, News.NewsVisitCount, News.NewsKeyWord, News.NewsIsNew, News.NewsIsHot FROM News;
	SELECT COUNT(*) FROM News;
END //

CREATE PROCEDURE News_GetPaged(IN WhereClause TEXT, IN OrderBy TEXT, IN PageIndex INT, IN PageSize INT)
BEGIN
	SET @w = IF(WhereClause IS NULL OR WhereClause = '', '', CONCAT(' WHERE ', WhereClause));
	SET @q = CONCAT('SELECT News.NewsID, News.NCategoryID, News.NewsTitle, News.NewsDescription, News.NewsKey, News.NewsImage, News.NewsAuthor, News.NewsFrom, News.NewsUrl, News.NewsIsTop, News.NewsIsIndex, News.NewsInsertTime, News.NewsPublishtime, News.NewsContent, News.NewsVisitCount, News.NewsKeyWord, News.NewsIsNew, News.NewsIsHot FROM News', @w, IF(OrderBy IS NULL OR OrderBy = '', '', CONCAT(' ORDER BY ', OrderBy)), CONCAT(' LIMIT ', PageIndex, ', ', PageSize));
	PREPARE s FROM @q; EXECUTE s; DEALLOCATE PREPARE s;
	SET @q = CONCAT('SELECT COUNT(*) FROM News', @w);
	PREPARE s FROM @q; EXECUTE s; DEALLOCATE PREPARE s;
END //

CREATE PROCEDURE News_GetByNewsId(IN NewsId CHAR(36))
BEGIN
	SELECT News.NewsID, News.NCategoryID, News.NewsTitle, News.NewsDescription, News.NewsKey, News.NewsImage, News.NewsAuthor, News.NewsFrom, News.NewsUrl, News.NewsIsTop, News.NewsIsIndex, News.NewsInsertTime, News.NewsPublishtime, News.NewsContent, News.NewsVisitCount, News.NewsKeyWord, News.NewsIsNew, News.NewsIsHot FROM News WHERE News.NewsID = NewsId;
	SELECT COUNT(*) FROM News WHERE News.NewsID = NewsId;
END //

CREATE PROCEDURE News_GetByNewsTitle(IN NewsTitle VARCHAR(50))
BEGIN
	SELECT News.NewsID, News.NCategoryID, News.NewsTitle, News.NewsDescription, News.NewsKey, News.NewsImage, News.NewsAuthor, News.NewsFrom, News.NewsUrl, News.NewsIsTop, News.NewsIsIndex, News.NewsInsertTime, News.NewsPublishtime, News.NewsContent, News.NewsVisitCount, News.NewsKeyWord, News.NewsIsNew, News.NewsIsHot FROM News WHERE News.NewsTitle = NewsTitle;
	SELECT COUNT(*) FROM News WHERE News.NewsTitle = NewsTitle;
END //

CREATE PROCEDURE News_GetByNcategoryId(IN NcategoryId CHAR(36))
BEGIN
	SELECT News.NewsID, News.NCategoryID, News.NewsTitle, News.NewsDescription, News.NewsKey, News.NewsImage, News.NewsAuthor, News.NewsFrom, News.NewsUrl, News.NewsIsTop, News.NewsIsIndex, News.NewsInsertTime, News.NewsPublishtime, News.NewsContent, News.NewsVisitCount, News.NewsKeyWord, News.NewsIsNew, News.NewsIsHot FROM News WHERE News.NCategoryID = NcategoryId;
	SELECT COUNT(*) FROM News WHERE News.NCategoryID = NcategoryId;
END //

CREATE PROCEDURE News_GetByNewsKey(IN NewsKey VARCHAR(30))
BEGIN
	SELECT News.NewsID, News.NCategoryID, News.NewsTitle, News.NewsDescription, News.NewsKey, News.NewsImage, News.NewsAuthor, News.NewsFrom, News.NewsUrl, News.NewsIsTop, News.NewsIsIndex, News.NewsInsertTime, News.NewsPublishtime, News.NewsContent, News.NewsVisitCount, News.NewsKeyWord, News.NewsIsNew, News.NewsIsHot FROM News WHERE News.NewsKey = NewsKey;
	SELECT COUNT(*) FROM News WHERE News.NewsKey = NewsKey;
END //

CREATE PROCEDURE News_GetByNewsKeyWord(IN NewsKeyWord VARCHAR(50))
BEGIN
	SELECT News.NewsID, News.NCategoryID, News.NewsTitle, News.NewsDescription, News.NewsKey, News.NewsImage, News.NewsAuthor, News.NewsFrom, News.NewsUrl, News.NewsIsTop, News.NewsIsIndex, News.NewsInsertTime, News.NewsPublishtime, News.NewsContent, News.NewsVisitCount, News.NewsKeyWord, News.NewsIsNew, News.NewsIsHot FROM News WHERE News.NewsKeyWord = NewsKeyWord;
	SELECT COUNT(*) FROM News WHERE News.NewsKeyWord = NewsKeyWord;
END //

CREATE PROCEDURE News_GetByNewsIsNew(IN NewsIsNew TINYINT(1))
BEGIN
	SELECT News.NewsID, News.NCategoryID, News.NewsTitle, News.NewsDescription, News.NewsKey, News.NewsImage, News.NewsAuthor, News.NewsFrom, News.NewsUrl, News.NewsIsTop, News.NewsIsIndex, News.NewsInsertTime, News.NewsPublishtime, News.NewsContent, News.NewsVisitCount, News.NewsKeyWord, News.NewsIsNew, News.NewsIsHot FROM News WHERE News.NewsIsNew = NewsIsNew;
	SELECT COUNT(*) FROM News WHERE News.NewsIsNew = NewsIsNew;
END //

CREATE PROCEDURE News_GetByNewsIsHot(IN NewsIsHot TINYINT(1))
BEGIN
	SELECT News.NewsID, News.NCategoryID, News.NewsTitle, News.NewsDescription, News.NewsKey, News.NewsImage, News.NewsAuthor, News.NewsFrom, News.NewsUrl, News.NewsIsTop, News.NewsIsIndex, News.NewsInsertTime, News.NewsPublishtime, News.NewsContent, News.NewsVisitCount, News.NewsKeyWord, News.NewsIsNew, News.NewsIsHot FROM News WHERE News.NewsIsHot = NewsIsHot;
	SELECT COUNT(*) FROM News WHERE News.NewsIsHot = NewsIsHot;
END //

CREATE PROCEDURE News_GetByNewsIsIndex(IN NewsIsIndex TINYINT(1))
BEGIN
	SELECT News.NewsID, News.NCategoryID, News.NewsTitle, News.NewsDescription, News.NewsKey, News.NewsImage, News.NewsAuthor, News.NewsFrom, News.NewsUrl, News.NewsIsTop, News.NewsIsIndex, News.NewsInsertTime, News.NewsPublishtime, News.NewsContent, News.NewsVisitCount, News.NewsKeyWord, News.NewsIsNew, News.NewsIsHot FROM News WHERE News.NewsIsIndex = NewsIsIndex;
	SELECT COUNT(*) FROM News WHERE News.NewsIsIndex = NewsIsIndex;
END //

CREATE PROCEDURE News_GetByNewsIsTop(IN NewsIsTop TINYINT(1))
BEGIN
	SELECT News.NewsID, News.NCategoryID, News.NewsTitle, News.NewsDescription, News.NewsKey, News.NewsImage, News.NewsAuthor, News.NewsFrom, News.NewsUrl, News.NewsIsTop, News.NewsIsIndex, News.NewsInsertTime, News.NewsPublishtime, News.NewsContent, News.NewsVisitCount, News.NewsKeyWord, News.NewsIsNew, News.NewsIsHot FROM News WHERE News.NewsIsTop = NewsIsTop;
	SELECT COUNT(*) FROM News WHERE News.NewsIsTop = NewsIsTop;
END //

CREATE PROCEDURE News_Insert(IN NewsId CHAR(36), IN NcategoryId CHAR(36), IN NewsTitle VARCHAR(50), IN NewsDescription VARCHAR(300), IN NewsKey VARCHAR(30), IN NewsImage VARCHAR(100), IN NewsAuthor VARCHAR(30), IN NewsFrom VARCHAR(50), IN NewsUrl VARCHAR(100), IN NewsIsTop TINYINT(1), IN NewsIsIndex TINYINT(1), IN NewsInsertTime DATETIME, IN NewsPublishtime DATETIME, IN NewsContent TEXT, IN NewsVisitCount INT, IN NewsKeyWord VARCHAR(50), IN NewsIsNew TINYINT(1), IN NewsIsHot TINYINT(1))
BEGIN
	INSERT INTO News (NewsID, NCategoryID, NewsTitle, NewsDescription, NewsKey, NewsImage, NewsAuthor, NewsFrom, NewsUrl, NewsIsTop, NewsIsIndex, NewsInsertTime, NewsPublishtime, NewsContent, NewsVisitCount, NewsKeyWord, NewsIsNew, NewsIsHot)
	VALUES (NewsId, NcategoryId, NewsTitle, NewsDescription, NewsKey, NewsImage, NewsAuthor, NewsFrom, NewsUrl, NewsIsTop, NewsIsIndex, NewsInsertTime, NewsPublishtime, NewsContent, NewsVisitCount, NewsKeyWord, NewsIsNew, NewsIsHot);
END //

CREATE PROCEDURE News_Update(IN NewsId CHAR(36), IN OriginalNewsId CHAR(36), IN NcategoryId CHAR(36), IN NewsTitle VARCHAR(50), IN NewsDescription VARCHAR(300), IN NewsKey VARCHAR(30), IN NewsImage VARCHAR(100), IN NewsAuthor VARCHAR(30), IN NewsFrom VARCHAR(50), IN NewsUrl VARCHAR(100), IN NewsIsTop TINYINT(1), IN NewsIsIndex TINYINT(1), IN NewsInsertTime DATETIME, IN NewsPublishtime DATETIME, IN NewsContent TEXT, IN NewsVisitCount INT, IN NewsKeyWord VARCHAR(50), IN NewsIsNew TINYINT(1), IN NewsIsHot TINYINT(1))
BEGIN
	UPDATE News SET News.NewsID = NewsId, News.NCategoryID = NcategoryId, News.NewsTitle = NewsTitle, News.NewsDescription = NewsDescription, News.NewsKey = NewsKey, News.NewsImage = NewsImage, News.NewsAuthor = NewsAuthor, News.NewsFrom = NewsFrom, News.NewsUrl = NewsUrl, News.NewsIsTop = NewsIsTop, News.NewsIsIndex = NewsIsIndex, News.NewsInsertTime = NewsInsertTime, News.NewsPublishtime = NewsPublishtime, News.NewsContent = NewsContent, News.NewsVisitCount = NewsVisitCount, News.NewsKeyWord = NewsKeyWord, News.NewsIsNew = NewsIsNew, News.NewsIsHot = NewsIsHot
	WHERE News.NewsID = OriginalNewsId;
END //

CREATE PROCEDURE PollCategory_Delete(IN PollCategoryId CHAR(36))
BEGIN
	DELETE FROM PollCategory WHERE PollCategory.PollCategoryID = PollCategoryId;
END //

CREATE PROCEDURE PollCategory_Find(IN SearchUsingOR TINYINT(1), IN PollCategoryId CHAR(36), IN PollCategoryTitle VARCHAR(50), IN PollCategoryImage VARCHAR(100), IN PollCategoryKey VARCHAR(50), IN PollCategoryIsIndex TINYINT(1), IN PollCategoryDescription VARCHAR(200), IN PollCategoryStartDate DATETIME, IN PollCategoryEndDate DATETIME)
BEGIN
	SELECT SQL_CALC_FOUND_ROWS PollCategory.PollCategoryID, PollCategory.PollCategoryTitle, PollCategory.PollCategoryImage, PollCategory.PollCategoryKey, PollCategory.PollCategoryIsIndex, PollCategory.PollCategoryDescription, PollCategory.PollCategoryStartDate, PollCategory.PollCategoryEndDate FROM PollCategory
	WHERE (SearchUsingOR = 0 AND (PollCategoryId IS NULL OR PollCategory.PollCategoryID = PollCategoryId) AND (PollCategoryTitle IS NULL OR PollCategory.PollCategoryTitle = PollCategoryTitle) AND (PollCategoryImage IS NULL OR PollCategory.PollCategoryImage = PollCategoryImage) AND (PollCategoryKey IS NULL OR PollCategory.PollCategoryKey = PollCategoryKey) AND (PollCategoryIsIndex IS NULL OR PollCategory.PollCategoryIsIndex = PollCategoryIsIndex) AND (PollCategoryDescription IS NULL OR PollCategory.PollCategoryDescription = PollCategoryDescription) AND (PollCategoryStartDate IS NULL OR PollCategory.PollCategoryStartDate = PollCategoryStartDate) AND (PollCategoryEndDate IS NULL OR PollCategory.PollCategoryEndDate = PollCategoryEndDate))
		OR (SearchUsingOR = 1 AND (PollCategory.PollCategoryID = PollCategoryId OR PollCategory.PollCategoryTitle = PollCategoryTitle OR PollCategory.PollCategoryImage = PollCategoryImage OR PollCategory.PollCategoryKey = PollCategoryKey OR PollCategory.PollCategoryIsIndex = PollCategoryIsIndex OR PollCategory.PollCategoryDescription = PollCategoryDescription OR PollCategory.PollCategoryStartDate = PollCategoryStartDate OR PollCategory.PollCategoryEndDate = PollCategoryEndDate));
	SELECT FOUND_ROWS();
END //

CREATE PROCEDURE PollCategory_Get_List()
BEGIN
	SELECT PollCategory.PollCategoryID, PollCategory.PollCategoryTitle, PollCategory.PollCategoryImage, PollCategory.PollCategoryKey, PollCategory.PollCategoryIsIndex, PollCategory.PollCategoryDescription, PollCategory.PollCategoryStartDate, PollCategory.PollCategoryEndDate FROM PollCategory;
	SELECT COUNT(*) FROM PollCategory;
END //

CREATE PROCEDURE PollCategory_GetPaged(IN WhereClause TEXT, IN OrderBy TEXT, IN PageIndex INT, IN PageSize INT)
BEGIN
	SET @w = IF(WhereClause IS NULL OR WhereClause = '', '', CONCAT(' WHERE ', WhereClause));
	SET @q = CONCAT('SELECT PollCategory.PollCategoryID, PollCategory.PollCategoryTitle, PollCategory.PollCategoryImage, PollCategory.PollCategoryKey, PollCategory.PollCategoryIsIndex, PollCategory.PollCategoryDescription, PollCategory.PollCategoryStartDate, PollCategory.PollCategoryEndDate FROM PollCategory', @w, IF(OrderBy IS NULL OR OrderBy = '', '', CONCAT(' ORDER BY ', OrderBy)), CONCAT(' LIMIT ', PageIndex, ', ', PageSize));
	PREPARE s FROM @q; EXECUTE s; DEALLOCATE PREPARE s;
	SET @q = CONCAT('SELECT COUNT(*) FROM PollCategory', @w);
	PREPARE s FROM @q; EXECUTE s; DEALLOCATE PREPARE s;
END //

CREATE PROCEDURE PollCategory_GetByPollCategoryId(IN PollCategoryId CHAR(36))
BEGIN
	SELECT PollCategory.PollCategoryID, PollCategory.PollCategoryTitle, PollCategory.PollCategoryImage, PollCategory.PollCategoryKey, PollCategory.PollCategoryIsIndex, PollCategory.PollCategoryDescription, PollCategory.PollCategoryStartDate, PollCategory.PollCategoryEndDate FROM PollCategory WHERE PollCategory.PollCategoryID = PollCategoryId;
	SELECT COUNT(*) FROM PollCategory WHERE PollCategory.PollCategoryID = PollCategoryId;
END //

CREATE PROCEDURE PollCategory_GetByPollCategoryKey(IN PollCategoryKey VARCHAR(50))
BEGIN
	SELECT PollCategory.PollCategoryID, PollCategory.PollCategoryTitle, PollCategory.PollCategoryImage, PollCategory.PollCategoryKey, PollCategory.PollCategoryIsIndex, PollCategory.PollCategoryDescription, PollCategory.PollCategoryStartDate, PollCategory.PollCategoryEndDate FROM PollCategory WHERE PollCategory.PollCategoryKey = PollCategoryKey;
	SELECT COUNT(*) FROM PollCategory WHERE PollCategory.PollCategoryKey = PollCategoryKey;
END //

CREATE PROCEDURE PollCategory_GetByPollCategoryTitle(IN PollCategoryTitle VARCHAR(50))
BEGIN
	SELECT PollCategory.PollCategoryID, PollCategory.PollCategoryTitle, PollCategory.PollCategoryImage, PollCategory.PollCategoryKey, PollCategory.PollCategoryIsIndex, PollCategory.PollCategoryDescription, PollCategory.PollCategoryStartDate, PollCategory.PollCategoryEndDate FROM PollCategory WHERE PollCategory.PollCategoryTitle = PollCategoryTitle;
	SELECT COUNT(*) FROM PollCategory WHERE PollCategory.PollCategoryTitle = PollCategoryTitle;
END //

CREATE PROCEDURE PollCategory_GetByPollCategoryIsIndex(IN PollCategoryIsIndex TINYINT(1))
BEGIN
	SELECT PollCategory.PollCategoryID, PollCategory.PollCategoryTitle, PollCategory.PollCategoryImage, PollCategory.PollCategoryKey, PollCategory.PollCategoryIsIndex, PollCategory.PollCategoryDescription, PollCategory.PollCategoryStartDate, PollCategory.PollCategoryEndDate FROM PollCategory WHERE PollCategory.PollCategoryIsIndex = PollCategoryIsIndex;
	SELECT COUNT(*) FROM PollCategory WHERE PollCategory.PollCategoryIsIndex = PollCategoryIsIndex;
END //

CREATE PROCEDURE PollCategory_Insert(IN PollCategoryId CHAR(36), IN PollCategoryTitle VARCHAR(50), IN PollCategoryImage VARCHAR(100), IN PollCategoryKey VARCHAR(50), IN PollCategoryIsIndex TINYINT(1), IN PollCategoryDescription VARCHAR(200), IN PollCategoryStartDate DATETIME, IN PollCategoryEndDate DATETIME)
BEGIN
	INSERT INTO PollCategory (PollCategoryID, PollCategoryTitle, PollCategoryImage, PollCategoryKey, PollCategoryIsIndex, PollCategoryDescription, PollCategoryStartDate, PollCategoryEndDate)
	VALUES (PollCategoryId, PollCategoryTitle, PollCategoryImage, PollCategoryKey, PollCategoryIsIndex, PollCategoryDescription, PollCategoryStartDate, PollCategoryEndDate);
END //

CREATE PROCEDURE PollCategory_Update(IN PollCategoryId CHAR(36), IN OriginalPollCategoryId CHAR(36), IN PollCategoryTitle VARCHAR(50), IN PollCategoryImage VARCHAR(100), IN PollCategoryKey VARCHAR(50), IN PollCategoryIsIndex TINYINT(1), IN PollCategoryDescription VARCHAR(200), IN PollCategoryStartDate DATETIME, IN PollCategoryEndDate DATETIME)
BEGIN
	UPDATE PollCategory SET PollCategory.PollCategoryID = PollCategoryId, PollCategory.PollCategoryTitle = PollCategoryTitle, PollCategory.PollCategoryImage = PollCategoryImage, PollCategory.PollCategoryKey = PollCategoryKey, PollCategory.PollCategoryIsIndex = PollCategoryIsIndex, PollCategory.PollCategoryDescription = PollCategoryDescription, PollCategory.PollCategoryStartDate = PollCategoryStartDate, PollCategory.PollCategoryEndDate = PollCategoryEndDate
	WHERE PollCategory.PollCategoryID = OriginalPollCategoryId;
END //

CREATE PROCEDURE PollTitleItems_Delete(IN PollTitleItemId CHAR(36))
BEGIN
	DELETE FROM PollTitleItems WHERE PollTitleItems.PollTitleItemID = PollTitleItemId;
END //

CREATE PROCEDURE PollTitleItems_Find(IN SearchUsingOR TINYINT(1), IN PollTitleId CHAR(36), IN PollTitleItemId CHAR(36), IN PollTitleItemName VARCHAR(30), IN PollTitleItemCount INT)
BEGIN
	SELECT SQL_CALC_FOUND_ROWS PollTitleItems.PollTitleItemID, PollTitleItems.PollTitleID, PollTitleItems.PollTitleItemName, PollTitleItems.PollTitleItemCount FROM PollTitleItems
	WHERE (SearchUsingOR = 0 AND (PollTitleId IS NULL OR PollTitleItems.PollTitleID = PollTitleId) AND (PollTitleItemId IS NULL OR PollTitleItems.PollTitleItemID = PollTitleItemId) AND (PollTitleItemName IS NULL OR PollTitleItems.PollTitleItemName = PollTitleItemName) AND (PollTitleItemCount IS NULL OR PollTitleItems.PollTitleItemCount = PollTitleItemCount))
		OR (SearchUsingOR = 1 AND (PollTitleItems.PollTitleID = PollTitleId OR PollTitleItems.PollTitleItemID = PollTitleItemId OR PollTitleItems.PollTitleItemName = PollTitleItemName OR PollTitleItems.PollTitleItemCount = PollTitleItemCount));
	SELECT FOUND_ROWS();
END //

CREATE PROCEDURE PollTitleItems_Get_List()
BEGIN
	SELECT PollTitleItems.PollTitleItemID, PollTitleItems.PollTitleID, PollTitleItems.PollTitleItemName, PollTitleItems.PollTitleItemCount FROM PollTitleItems;
	SELECT COUNT(*) FROM PollTitleItems;
END //

CREATE PROCEDURE PollTitleItems_GetPaged(IN WhereClause TEXT, IN OrderBy TEXT, IN PageIndex INT, IN PageSize INT)
BEGIN
	SET @w = IF(WhereClause IS NULL OR WhereClause = '', '', CONCAT(' WHERE ', WhereClause));
	SET @q = CONCAT('SELECT PollTitleItems.PollTitleItemID, PollTitleItems.PollTitleID, PollTitleItems.PollTitleItemName, PollTitleItems.PollTitleItemCount FROM PollTitleItems', @w, IF(OrderBy IS NULL OR OrderBy = '', '', CONCAT(' ORDER BY ', OrderBy)), CONCAT(' LIMIT ', PageIndex, ', ', PageSize));
	PREPARE s FROM @q; EXECUTE s; DEALLOCATE PREPARE s;
	SET @q = CONCAT('SELECT COUNT(*) FROM PollTitleItems', @w);
	PREPARE s FROM @q; EXECUTE s; DEALLOCATE PREPARE s;
END //

CREATE PROCEDURE PollTitleItems_GetByPollTitleItemId(IN PollTitleItemId CHAR(36))
BEGIN
	SELECT PollTitleItems.PollTitleItemID, PollTitleItems.PollTitleID, PollTitleItems.PollTitleItemName, PollTitleItems.PollTitleItemCount FROM PollTitleItems WHERE PollTitleItems.PollTitleItemID = PollTitleItemId;
	SELECT COUNT(*) FROM PollTitleItems WHERE PollTitleItems.PollTitleItemID = PollTitleItemId;
END //

CREATE PROCEDURE PollTitleItems_GetByPollTitleId(IN PollTitleId CHAR(36))
BEGIN
	SELECT PollTitleItems.PollTitleItemID, PollTitleItems.PollTitleID, PollTitleItems.PollTitleItemName, PollTitleItems.PollTitleItemCount FROM PollTitleItems WHERE PollTitleItems.PollTitleID = PollTitleId;
	SELECT COUNT(*) FROM PollTitleItems WHERE PollTitleItems.PollTitleID = PollTitleId;
END //

CREATE PROCEDURE PollTitleItems_Insert(IN PollTitleId CHAR(36), IN PollTitleItemId CHAR(36), IN PollTitleItemName VARCHAR(30), IN PollTitleItemCount INT)
BEGIN
	INSERT INTO PollTitleItems (PollTitleID, PollTitleItemID, PollTitleItemName, PollTitleItemCount)
	VALUES (PollTitleId, PollTitleItemId, PollTitleItemName, PollTitleItemCount);
END //

CREATE PROCEDURE PollTitleItems_Update(IN PollTitleId CHAR(36), IN PollTitleItemId CHAR(36), IN OriginalPollTitleItemId CHAR(36), IN PollTitleItemName VARCHAR(30), IN PollTitleItemCount INT)
BEGIN
	UPDATE PollTitleItems SET PollTitleItems.PollTitleID = PollTitleId, PollTitleItems.PollTitleItemID = PollTitleItemId, PollTitleItems.PollTitleItemName = PollTitleItemName, PollTitleItems.PollTitleItemCount = PollTitleItemCount
	WHERE PollTitleItems.PollTitleItemID = OriginalPollTitleItemId;
END //

CREATE PROCEDURE PollTitles_Delete(IN PollTitleId CHAR(36))
BEGIN
	DELETE FROM PollTitles WHERE PollTitles.PollTitleID = PollTitleId;
END //

CREATE PROCEDURE PollTitles_Find(IN SearchUsingOR TINYINT(1), IN PollTitleId CHAR(36), IN PollCategoryId CHAR(36), IN PollTitleTitle VARCHAR(50), IN PollTitleKey VARCHAR(30), IN PollTitleDescription VARCHAR(200), IN PollTitleIsNeed TINYINT(1), IN PollTitleIsCheck TINYINT(1))
BEGIN
	SELECT SQL_CALC_FOUND_ROWS PollTitles.PollTitleID, PollTitles.PollCategoryID, PollTitles.PollTitleTitle, PollTitles.PollTitleKey, PollTitles.PollTitleDescription, PollTitles.PollTitleIsNeed, PollTitles.PollTitleIsCheck FROM PollTitles
	WHERE (SearchUsingOR = 0 AND (PollTitleId IS NULL OR PollTitles.PollTitleID = PollTitleId) AND (PollCategoryId IS NULL OR PollTitles.PollCategoryID = PollCategoryId) AND (PollTitleTitle IS NULL OR PollTitles.PollTitleTitle = PollTitleTitle) AND (PollTitleKey IS NULL OR PollTitles.PollTitleKey = PollTitleKey) AND (PollTitleDescription IS NULL OR PollTitles.PollTitleDescription = PollTitleDescription) AND (PollTitleIsNeed IS NULL OR PollTitles.PollTitleIsNeed = PollTitleIsNeed) AND (PollTitleIsCheck IS NULL OR PollTitles.PollTitleIsCheck = PollTitleIsCheck))
		OR (SearchUsingOR = 1 AND (PollTitles.PollTitleID = PollTitleId OR PollTitles.PollCategoryID = PollCategoryId OR PollTitles.PollTitleTitle = PollTitleTitle OR PollTitles.PollTitleKey = PollTitleKey OR PollTitles.PollTitleDescription = PollTitleDescription OR PollTitles.PollTitleIsNeed = PollTitleIsNeed OR PollTitles.PollTitleIsCheck = PollTitleIsCheck));
	SELECT FOUND_ROWS();
END //

CREATE PROCEDURE PollTitles_Get_List()
BEGIN
	SELECT PollTitles.PollTitleID, PollTitles.PollCategoryID, PollTitles.PollTitleTitle, PollTitles.PollTitleKey, PollTitles.PollTitleDescription, PollTitles.PollTitleIsNeed, PollTitles.PollTitleIsCheck FROM PollTitles;
	SELECT COUNT(*) FROM PollTitles;
END //

CREATE PROCEDURE PollTitles_GetPaged(IN WhereClause TEXT, IN OrderBy TEXT, IN PageIndex INT, IN PageSize INT)
BEGIN
	SET @w = IF(WhereClause IS NULL OR WhereClause = '', '', CONCAT(' WHERE ', WhereClause));
	SET @q = CONCAT('SELECT PollTitles.PollTitleID, PollTitles.PollCategoryID, PollTitles.PollTitleTitle, PollTitles.PollTitleKey, PollTitles.PollTitleDescription, PollTitles.PollTitleIsNeed, PollTitles.PollTitleIsCheck FROM PollTitles', @w, IF(OrderBy IS NULL OR OrderBy = '', '', CONCAT(' ORDER BY ', OrderBy)), CONCAT(' LIMIT ', PageIndex, ', ', PageSize));
	PREPARE s FROM @q; EXECUTE s; DEALLOCATE PREPARE s;
	SET @q = CONCAT('SELECT COUNT(*) FROM PollTitles', @w);
	PREPARE s FROM @q; EXECUTE s; DEALLOCATE PREPARE s;
END //

CREATE PROCEDURE PollTitles_GetByPollTitleId(IN PollTitleId CHAR(36))
BEGIN
	SELECT PollTitles.PollTitleID, PollTitles.PollCategoryID, PollTitles.PollTitleTitle, PollTitles.PollTitleKey, PollTitles.PollTitleDescription, PollTitles.PollTitleIsNeed, PollTitles.PollTitleIsCheck FROM PollTitles WHERE PollTitles.PollTitleID = PollTitleId;
	SELECT COUNT(*) FROM PollTitles WHERE PollTitles.PollTitleID = PollTitleId;
END //

CREATE PROCEDURE PollTitles_GetByPollCategoryId(IN PollCategoryId CHAR(36))
BEGIN
	SELECT PollTitles.PollTitleID, PollTitles.PollCategoryID, PollTitles.PollTitleTitle, PollTitles.PollTitleKey, PollTitles.PollTitleDescription, PollTitles.PollTitleIsNeed, PollTitles.PollTitleIsCheck FROM PollTitles WHERE PollTitles.PollCategoryID = PollCategoryId;
	SELECT COUNT(*) FROM PollTitles WHERE PollTitles.PollCategoryID = PollCategoryId;
END //

CREATE PROCEDURE PollTitles_GetByPollTitleKey(IN PollTitleKey VARCHAR(30))
BEGIN
	SELECT PollTitles.PollTitleID, PollTitles.PollCategoryID, PollTitles.PollTitleTitle, PollTitles.PollTitleKey, PollTitles.PollTitleDescription, PollTitles.PollTitleIsNeed, PollTitles.PollTitleIsCheck FROM PollTitles WHERE PollTitles.PollTitleKey = PollTitleKey;
	SELECT COUNT(*) FROM PollTitles WHERE PollTitles.PollTitleKey = PollTitleKey;
END //

CREATE PROCEDURE PollTitles_GetByPollTitleTitle(IN PollTitleTitle VARCHAR(50))
BEGIN
	SELECT PollTitles.PollTitleID, PollTitles.PollCategoryID, PollTitles.PollTitleTitle, PollTitles.PollTitleKey, PollTitles.PollTitleDescription, PollTitles.PollTitleIsNeed, PollTitles.PollTitleIsCheck FROM PollTitles WHERE PollTitles.PollTitleTitle = PollTitleTitle;
	SELECT COUNT(*) FROM PollTitles WHERE PollTitles.PollTitleTitle = PollTitleTitle;
END //

CREATE PROCEDURE PollTitles_GetByPollTitleIsNeed(IN PollTitleIsNeed TINYINT(1))
BEGIN
	SELECT PollTitles.PollTitleID, PollTitles.PollCategoryID, PollTitles.PollTitleTitle, PollTitles.PollTitleKey, PollTitles.PollTitleDescription, PollTitles.PollTitleIsNeed, PollTitles.PollTitleIsCheck FROM PollTitles WHERE PollTitles.PollTitleIsNeed = PollTitleIsNeed;
	SELECT COUNT(*) FROM PollTitles WHERE PollTitles.PollTitleIsNeed = PollTitleIsNeed;
END //

CREATE PROCEDURE PollTitles_GetByPollTitleIsCheck(IN PollTitleIsCheck TINYINT(1))
BEGIN
	SELECT PollTitles.PollTitleID, PollTitles.PollCategoryID, PollTitles.PollTitleTitle, PollTitles.PollTitleKey, PollTitles.PollTitleDescription, PollTitles.PollTitleIsNeed, PollTitles.PollTitleIsCheck FROM PollTitles WHERE PollTitles.PollTitleIsCheck = PollTitleIsCheck;
	SELECT COUNT(*) FROM PollTitles WHERE PollTitles.PollTitleIsCheck = PollTitleIsCheck;
END //

CREATE PROCEDURE PollTitles_Insert(IN PollTitleId CHAR(36), IN PollCategoryId CHAR(36), IN PollTitleTitle VARCHAR(50), IN PollTitleKey VARCHAR(30), IN PollTitleDescription VARCHAR(200), IN PollTitleIsNeed TINYINT(1), IN PollTitleIsCheck TINYINT(1))
BEGIN
	INSERT INTO PollTitles (PollTitleID, PollCategoryID, PollTitleTitle, PollTitleKey, PollTitleDescription, PollTitleIsNeed, PollTitleIsCheck)
	VALUES (PollTitleId, PollCategoryId, PollTitleTitle, PollTitleKey, PollTitleDescription, PollTitleIsNeed, PollTitleIsCheck);
END //

CREATE PROCEDURE PollTitles_Update(IN PollTitleId CHAR(36), IN OriginalPollTitleId CHAR(36), IN PollCategoryId CHAR(36), IN PollTitleTitle VARCHAR(50), IN PollTitleKey VARCHAR(30), IN PollTitleDescription VARCHAR(200), IN PollTitleIsNeed TINYINT(1), IN PollTitleIsCheck TINYINT(1))
BEGIN
	UPDATE PollTitles SET PollTitles.PollTitleID = PollTitleId, PollTitles.PollCategoryID = PollCategoryId, PollTitles.PollTitleTitle = PollTitleTitle, PollTitles.PollTitleKey = PollTitleKey, PollTitles.PollTitleDescription = PollTitleDescription, PollTitles.PollTitleIsNeed = PollTitleIsNeed, PollTitles.PollTitleIsCheck = PollTitleIsCheck
	WHERE PollTitles.PollTitleID = OriginalPollTitleId;
END //

CREATE PROCEDURE Rights_Delete(IN RightsId CHAR(36))
BEGIN
	DELETE FROM Rights WHERE Rights.RightsID = RightsId;
END //

CREATE PROCEDURE Rights_Find(IN SearchUsingOR TINYINT(1), IN RightsId CHAR(36), IN RightsName VARCHAR(20), IN RightsCode VARCHAR(20), IN RightsDescription VARCHAR(200))
BEGIN
	SELECT SQL_CALC_FOUND_ROWS Rights.RightsID, Rights.RightsName, Rights.RightsCode, Rights.RightsDescription FROM Rights
	WHERE (SearchUsingOR = 0 AND (RightsId IS NULL OR Rights.RightsID = RightsId) AND (RightsName IS NULL OR Rights.RightsName = RightsName) AND (RightsCode IS NULL OR Rights.RightsCode = RightsCode) AND (RightsDescription IS NULL OR Rights.RightsDescription = RightsDescription))
		OR (SearchUsingOR = 1 AND (Rights.RightsID = RightsId OR Rights.RightsName = RightsName OR Rights.RightsCode = RightsCode OR Rights.RightsDescription = RightsDescription));
	SELECT FOUND_ROWS();
END //

CREATE PROCEDURE Rights_Get_List()
BEGIN
	SELECT Rights.RightsID, Rights.RightsName, Rights.RightsCode, Rights.RightsDescription FROM Rights;
	SELECT COUNT(*) FROM Rights;
END //

CREATE PROCEDURE Rights_GetPaged(IN WhereClause TEXT, IN OrderBy TEXT, IN PageIndex INT, IN PageSize INT)
BEGIN
	SET @w = IF(WhereClause IS NULL OR WhereClause = '', '', CONCAT(' WHERE ', WhereClause));
	SET @q = CONCAT('SELECT Rights.RightsID, Rights.RightsName, Rights.RightsCode, Rights.RightsDescription FROM Rights', @w, IF(OrderBy IS NULL OR OrderBy = '', '', CONCAT(' ORDER BY ', OrderBy)), CONCAT(' LIMIT ', PageIndex, ', ', PageSize));
	PREPARE s FROM @q; EXECUTE s; DEALLOCATE PREPARE s;
	SET @q = CONCAT('SELECT COUNT(*) FROM Rights', @w);
	PREPARE s FROM @q; EXECUTE s; DEALLOCATE PREPARE s;
END //

CREATE PROCEDURE Rights_GetByRightsId(IN RightsId CHAR(36))
BEGIN
	SELECT Rights.RightsID, Rights.RightsName, Rights.RightsCode, Rights.RightsDescription FROM Rights WHERE Rights.RightsID = RightsId;
	SELECT COUNT(*) FROM Rights WHERE Rights.RightsID = RightsId;
END //

CREATE PROCEDURE Rights_GetByRightsCode(IN RightsCode VARCHAR(20))
BEGIN
	SELECT Rights.RightsID, Rights.RightsName, Rights.RightsCode, Rights.RightsDescription FROM Rights WHERE Rights.RightsCode = RightsCode;
	SELECT COUNT(*) FROM Rights WHERE Rights.RightsCode = RightsCode;
END //

CREATE PROCEDURE Rights_Insert(IN RightsId CHAR(36), IN RightsName VARCHAR(20), IN RightsCode VARCHAR(20), IN RightsDescription VARCHAR(200))
BEGIN
	INSERT INTO Rights (RightsID, RightsName, RightsCode, RightsDescription)
	VALUES (RightsId, RightsName, RightsCode, RightsDescription);
END //

CREATE PROCEDURE Rights_Update(IN RightsId CHAR(36), IN OriginalRightsId CHAR(36), IN RightsName VARCHAR(20), IN RightsCode VARCHAR(20), IN RightsDescription VARCHAR(200))
BEGIN
	UPDATE Rights SET Rights.RightsID = RightsId, Rights.RightsName = RightsName, Rights.RightsCode = RightsCode, Rights.RightsDescription = RightsDescription
	WHERE Rights.RightsID = OriginalRightsId;
END //

CREATE PROCEDURE UserInfo_Delete(IN UserId CHAR(36))
BEGIN
	DELETE FROM UserInfo WHERE UserInfo.UserID = UserId;
END //

CREATE PROCEDURE UserInfo_Find(IN SearchUsingOR TINYINT(1), IN UserId CHAR(36), IN UserName VARCHAR(20), IN UserPassword VARCHAR(20), IN UserPwdQuestion VARCHAR(50), IN UserPwdAnswer VARCHAR(50))
BEGIN
	SELECT SQL_CALC_FOUND_ROWS UserInfo.UserID, UserInfo.UserName, UserInfo.UserPassword, UserInfo.UserPwdQuestion, UserInfo.UserPwdAnswer FROM UserInfo
	WHERE (SearchUsingOR = 0 AND (UserId IS NULL OR UserInfo.UserID = UserId) AND (UserName IS NULL OR UserInfo.UserName = UserName) AND (UserPassword IS NULL OR UserInfo.UserPassword = UserPassword) AND (UserPwdQuestion IS NULL OR UserInfo.UserPwdQuestion = UserPwdQuestion) AND (UserPwdAnswer IS NULL OR UserInfo.UserPwdAnswer = UserPwdAnswer))
		OR (SearchUsingOR = 1 AND (UserInfo.UserID = UserId OR UserInfo.UserName = UserName OR UserInfo.UserPassword = UserPassword OR UserInfo.UserPwdQuestion = UserPwdQuestion OR UserInfo.UserPwdAnswer = UserPwdAnswer));
	SELECT FOUND_ROWS();
END //

CREATE PROCEDURE UserInfo_Get_List()
BEGIN
	SELECT UserInfo.UserID, UserInfo.UserName, UserInfo.UserPassword, UserInfo.UserPwdQuestion, UserInfo.UserPwdAnswer FROM UserInfo;
	SELECT COUNT(*) FROM UserInfo;
END //

CREATE PROCEDURE UserInfo_GetPaged(IN WhereClause TEXT, IN OrderBy TEXT, IN PageIndex INT, IN PageSize INT)
BEGIN
	SET @w = IF(WhereClause IS NULL OR WhereClause = '', '', CONCAT(' WHERE ', WhereClause));
	SET @q = CONCAT('SELECT UserInfo.UserID, UserInfo.UserName, UserInfo.UserPassword, UserInfo.UserPwdQuestion, UserInfo.UserPwdAnswer FROM UserInfo', @w, IF(OrderBy IS NULL OR OrderBy = '', '', CONCAT(' ORDER BY ', OrderBy)), CONCAT(' LIMIT ', PageIndex, ', ', PageSize));
	PREPARE s FROM @q; EXECUTE s; DEALLOCATE PREPARE s;
	SET @q = CONCAT('SELECT COUNT(*) FROM UserInfo', @w);
	PREPARE s FROM @q; EXECUTE s; DEALLOCATE PREPARE s;
END //

CREATE PROCEDURE UserInfo_GetByUserId(IN UserId CHAR(36))
BEGIN
	SELECT UserInfo.UserID, UserInfo.UserName, UserInfo.UserPassword, UserInfo.UserPwdQuestion, UserInfo.UserPwdAnswer FROM UserInfo WHERE UserInfo.UserID = UserId;
	SELECT COUNT(*) FROM UserInfo WHERE UserInfo.UserID = UserId;
END //

CREATE PROCEDURE UserInfo_GetByUserName(IN UserName VARCHAR(20))
BEGIN
	SELECT UserInfo.UserID, UserInfo.UserName, UserInfo.UserPassword, UserInfo.UserPwdQuestion, UserInfo.UserPwdAnswer FROM UserInfo WHERE UserInfo.UserName = UserName;
	SELECT COUNT(*) FROM UserInfo WHERE UserInfo.UserName = UserName;
END //

CREATE PROCEDURE UserInfo_Insert(IN UserId CHAR(36), IN UserName VARCHAR(20), IN UserPassword VARCHAR(20), IN UserPwdQuestion VARCHAR(50), IN UserPwdAnswer VARCHAR(50))
BEGIN
	INSERT INTO UserInfo (UserID, UserName, UserPassword, UserPwdQuestion, UserPwdAnswer)
	VALUES (UserId, UserName, UserPassword, UserPwdQuestion, UserPwdAnswer);
END //

CREATE PROCEDURE UserInfo_Update(IN UserId CHAR(36), IN OriginalUserId CHAR(36), IN UserName VARCHAR(20), IN UserPassword VARCHAR(20), IN UserPwdQuestion VARCHAR(50), IN UserPwdAnswer VARCHAR(50))
BEGIN
	UPDATE UserInfo SET UserInfo.UserID = UserId, UserInfo.UserName = UserName, UserInfo.UserPassword = UserPassword, UserInfo.UserPwdQuestion = UserPwdQuestion, UserInfo.UserPwdAnswer = UserPwdAnswer
	WHERE UserInfo.UserID = OriginalUserId;
END //

CREATE PROCEDURE UserJob_Delete(IN UserJobId CHAR(36))
BEGIN
	DELETE FROM UserJob WHERE UserJob.UserJobID = UserJobId;
END //

CREATE PROCEDURE UserJob_Get_List()
BEGIN
	SELECT UserJob.UserJobID, UserJob.UserID, UserJob.JobID, UserJob.CreateTime FROM UserJob;
	SELECT COUNT(*) FROM UserJob;
END //

CREATE PROCEDURE UserJob_GetPaged(IN WhereClause TEXT, IN OrderBy TEXT, IN PageIndex INT, IN PageSize INT)
BEGIN
	SET @w = IF(WhereClause IS NULL OR WhereClause = '', '', CONCAT(' WHERE ', WhereClause));
	SET @q = CONCAT('SELECT UserJob.UserJobID, UserJob.UserID, UserJob.JobID, UserJob.CreateTime FROM UserJob', @w, IF(OrderBy IS NULL OR OrderBy = '', '', CONCAT(' ORDER BY ', OrderBy)), CONCAT(' LIMIT ', PageIndex, ', ', PageSize));
	PREPARE s FROM @q; EXECUTE s; DEALLOCATE PREPARE s;
	SET @q = CONCAT('SELECT COUNT(*) FROM UserJob', @w);
	PREPARE s FROM @q; EXECUTE s; DEALLOCATE PREPARE s;
END //

CREATE PROCEDURE UserJob_GetByUserJobId(IN UserJobId CHAR(36))
BEGIN
	SELECT UserJob.UserJobID, UserJob.UserID, UserJob.JobID, UserJob.CreateTime FROM UserJob WHERE UserJob.UserJobID = UserJobId;
	SELECT COUNT(*) FROM UserJob WHERE UserJob.UserJobID = UserJobId;
END //

CREATE PROCEDURE UserJob_GetByJobId(IN JobId CHAR(36))
BEGIN
	SELECT UserJob.UserJobID, UserJob.UserID, UserJob.JobID, UserJob.CreateTime FROM UserJob WHERE UserJob.JobID = JobId;
	SELECT COUNT(*) FROM UserJob WHERE UserJob.JobID = JobId;
END //

CREATE PROCEDURE UserJob_GetByUserId(IN UserId CHAR(36))
BEGIN
	SELECT UserJob.UserJobID, UserJob.UserID, UserJob.JobID, UserJob.CreateTime FROM UserJob WHERE UserJob.UserID = UserId;
	SELECT COUNT(*) FROM UserJob WHERE UserJob.UserID = UserId;
END //

CREATE PROCEDURE UserJob_Insert(IN UserJobId CHAR(36), IN UserId CHAR(36), IN JobId CHAR(36), IN CreateTime DATETIME)
BEGIN
	INSERT INTO UserJob (UserJobID, UserID, JobID, CreateTime)
	VALUES (UserJobId, UserId, JobId, CreateTime);
END //

CREATE PROCEDURE UserJob_Update(IN UserJobId CHAR(36), IN OriginalUserJobId CHAR(36), IN UserId CHAR(36), IN JobId CHAR(36), IN CreateTime DATETIME)
BEGIN
	UPDATE UserJob SET UserJob.UserJobID = UserJobId, UserJob.UserID = UserId, UserJob.JobID = JobId, UserJob.CreateTime = CreateTime
	WHERE UserJob.UserJobID = OriginalUserJobId;
END //

CREATE PROCEDURE UserResume_Delete(IN UserResumeId CHAR(36))
BEGIN
	DELETE FROM UserResume WHERE UserResume.UserResumeID = UserResumeId;
END //

CREATE PROCEDURE UserResume_Find(IN SearchUsingOR TINYINT(1), IN UserResumeId CHAR(36), IN UserId CHAR(36), IN MajorCategoryId CHAR(36), IN RealName VARCHAR(20), IN Gender TINYINT(1), IN Photo VARCHAR(100), IN BirthDate DATETIME, IN PersonHeight INT, IN IsMarry TINYINT(1), IN NativePlace VARCHAR(20), IN RegisterPlace VARCHAR(50), IN Address VARCHAR(200), IN ZipCode VARCHAR(10), IN IdType VARCHAR(20), IN IdNumber VARCHAR(20), IN EducatioinDegred VARCHAR(10), IN School VARCHAR(50), IN Language VARCHAR(20), IN LanguageLevel VARCHAR(10), IN WorkYear VARCHAR(10), IN Pay VARCHAR(10), IN WorkNature VARCHAR(10), IN Phone VARCHAR(20), IN MobilePhone VARCHAR(20), IN Email VARCHAR(50), IN OtherContact VARCHAR(250), IN HaveFriends TINYINT(1), IN Enclosure1 VARCHAR(50), IN Enclosure2 VARCHAR(50), IN Enclosure3 VARCHAR(50))
BEGIN
	SELECT SQL_CALC_FOUND_ROWS UserResume.UserResumeID, UserResume.UserID, UserResume.MajorCategoryID, UserResume.RealName, UserResume.Gender, UserResume.Photo, UserResume.BirthDate, UserResume.PersonHeight, UserResume.IsMarry, UserResume.NativePlace, UserResume.RegisterPlace, UserResume.Address, UserResume.ZipCode, UserResume.IDType, UserResume.IDNumber, UserResume.EducatioinDegred, UserResume.School, UserResume.Language, UserResume.LanguageLevel, UserResume.WorkYear, UserResume.Pay, UserResume.WorkNature, UserResume.Phone, UserResume.MobilePhone, UserResume.Email, UserResume.OtherContact, UserResume.HaveFriends, UserResume.Enclosure1, UserResume.Enclosure2, UserResume.Enclosure3 FROM UserResume
	WHERE (SearchUsingOR = 0 AND (UserResumeId IS NULL OR UserResume.UserResumeID = UserResumeId) AND (UserId IS NULL OR UserResume.UserID = UserId) AND (MajorCategoryId IS NULL OR UserResume.MajorCategoryID = MajorCategoryId) AND (RealName IS NULL OR UserResume.RealName = RealName) AND (Gender IS NULL OR UserResume.Gender = Gender) AND (Photo IS NULL OR UserResume.Photo = Photo) AND (BirthDate IS NULL OR UserResume.BirthDate = BirthDate) AND (PersonHeight IS NULL OR UserResume.PersonHeight = PersonHeight) AND (IsMarry IS NULL OR UserResume.IsMarry = IsMarry) AND (NativePlace IS NULL OR UserResume.NativePlace = NativePlace) AND (RegisterPlace IS NULL OR UserResume.RegisterPlace = RegisterPlace) AND (Address IS NULL OR UserResume.Address = Address) AND (ZipCode IS NULL OR UserResume.ZipCode = ZipCode) AND (IdType IS NULL OR UserResume.IDType = IdType) AND (IdNumber IS NULL OR UserResume.IDNumber = IdNumber) AND (EducatioinDegred IS NULL OR UserResume.EducatioinDegred = EducatioinDegred) AND (School IS NULL OR UserResume.School = School) AND (Language IS NULL OR UserResume.Language = Language) AND (LanguageLevel IS NULL OR UserResume.LanguageLevel = LanguageLevel) AND (WorkYear IS NULL OR UserResume.WorkYear = WorkYear) AND (Pay IS NULL OR UserResume.Pay = Pay) AND (WorkNature IS NULL OR UserResume.WorkNature = WorkNature) AND (Phone IS NULL OR UserResume.Phone = Phone) AND (MobilePhone IS NULL OR UserResume.MobilePhone = MobilePhone) AND (Email IS NULL OR UserResume.Email = Email) AND (OtherContact IS NULL OR UserResume.OtherContact = OtherContact) AND (HaveFriends IS NULL OR UserResume.HaveFriends = HaveFriends) AND (Enclosure1 IS NULL OR UserResume.Enclosure1 = Enclosure1) AND (Enclosure2 IS NULL OR UserResume.Enclosure2 = Enclosure2) AND (Enclosure3 IS NULL OR UserResume.Enclosure3 = Enclosure3))
		OR (SearchUsingOR = 1 AND (UserResume.UserResumeID = UserResumeId OR UserResume.UserID = UserId OR UserResume.MajorCategoryID = MajorCategoryId OR UserResume.RealName = RealName OR UserResume.Gender = Gender OR UserResume.Photo = Photo OR UserResume.BirthDate = BirthDate OR UserResume.PersonHeight = PersonHeight OR UserResume.IsMarry = IsMarry OR UserResume.NativePlace = NativePlace OR UserResume.RegisterPlace = RegisterPlace OR UserResume.Address = Address OR UserResume.ZipCode = ZipCode OR UserResume.IDType = IdType OR UserResume.IDNumber = IdNumber OR UserResume.EducatioinDegred = EducatioinDegred OR UserResume.School = School OR UserResume.Language = Language OR UserResume.LanguageLevel = LanguageLevel OR UserResume.WorkYear = WorkYear OR UserResume.Pay = Pay OR UserResume.WorkNature = WorkNature OR UserResume.Phone = Phone OR UserResume.MobilePhone = MobilePhone OR UserResume.Email = Email OR UserResume.OtherContact = OtherContact OR UserResume.HaveFriends = HaveFriends OR UserResume.Enclosure1 = Enclosure1 OR UserResume.Enclosure2 = Enclosure2 OR UserResume.Enclosure3 = Enclosure3));
	SELECT FOUND_ROWS();
END //

CREATE PROCEDURE UserResume_Get_List()
BEGIN
	SELECT UserResume.UserResumeID, UserResume.UserID, UserResume.MajorCategoryID, UserResume.RealName, UserResume.Gender, UserResume.Photo, UserResume.BirthDate, UserResume.PersonHeight, UserResume.IsMarry, UserResume.NativePlace, UserResume.RegisterPlace, UserResume.Address, UserResume.ZipCode, UserResume.IDType, UserResume.IDNumber, UserResume.EducatioinDegred, UserResume.School, UserResume.Language, UserResume.LanguageLevel, UserResume.WorkYear, UserResume.Pay, UserResume.WorkNature, UserResume.Phone, UserResume.MobilePhone, UserResume.Email, UserResume.OtherContact, UserResume.HaveFriends, UserResume.Enclosure1, UserResume.Enclosure2, UserResume.Enclosure3 FROM UserResume;
	SELECT COUNT(*) FROM UserResume;
END //

CREATE PROCEDURE UserResume_GetPaged(IN WhereClause TEXT, IN OrderBy TEXT, IN PageIndex INT, IN PageSize INT)
BEGIN
	SET @w = IF(WhereClause IS NULL OR WhereClause = '', '', CONCAT(' WHERE ', WhereClause));
	SET @q = CONCAT('SELECT UserResume.UserResumeID, UserResume.UserID, UserResume.MajorCategoryID, UserResume.RealName, UserResume.Gender, UserResume.Photo, UserResume.BirthDate, UserResume.PersonHeight, UserResume.IsMarry, UserResume.NativePlace, UserResume.RegisterPlace, UserResume.Address, UserResume.ZipCode, UserResume.IDType, UserResume.IDNumber, UserResume.EducatioinDegred, UserResume.School, UserResume.Language, UserResume.LanguageLevel, UserResume.WorkYear, UserResume.Pay, UserResume.WorkNature, UserResume.Phone, UserResume.MobilePhone, UserResume.Email, UserResume.OtherContact, UserResume.HaveFriends, UserResume.Enclosure1, UserResume.Enclosure2, UserResume.Enclosure3 FROM UserResume', @w, IF(OrderBy IS NULL OR OrderBy = '', '', CONCAT(' ORDER BY ', OrderBy)), CONCAT(' LIMIT ', PageIndex, ', ', PageSize));
	PREPARE s FROM @q; EXECUTE s; DEALLOCATE PREPARE s;
	SET @q = CONCAT('SELECT COUNT(*) FROM UserResume', @w);
	PREPARE s FROM @q; EXECUTE s; DEALLOCATE PREPARE s;
END //

CREATE PROCEDURE UserResume_GetByUserResumeId(IN UserResumeId CHAR(36))
BEGIN
	SELECT UserResume.UserResumeID, UserResume.UserID, UserResume.MajorCategoryID, UserResume.RealName, UserResume.Gender, UserResume.Photo, UserResume.BirthDate, UserResume.PersonHeight, UserResume.IsMarry, UserResume.NativePlace, UserResume.RegisterPlace, UserResume.Address, UserResume.ZipCode, UserResume.IDType, UserResume.IDNumber, UserResume.EducatioinDegred, UserResume.School, UserResume.Language, UserResume.LanguageLevel, UserResume.WorkYear, UserResume.Pay, UserResume.WorkNature, UserResume.Phone, UserResume.MobilePhone, UserResume.Email, UserResume.OtherContact, UserResume.HaveFriends, UserResume.Enclosure1, UserResume.Enclosure2, UserResume.Enclosure3 FROM UserResume WHERE UserResume.UserResumeID = UserResumeId;
	SELECT COUNT(*) FROM UserResume WHERE UserResume.UserResumeID = UserResumeId;
END //

CREATE PROCEDURE UserResume_GetByUserId(IN UserId CHAR(36))
BEGIN
	SELECT UserResume.UserResumeID, UserResume.UserID, UserResume.MajorCategoryID, UserResume.RealName, UserResume.Gender, UserResume.Photo, UserResume.BirthDate, UserResume.PersonHeight, UserResume.IsMarry, UserResume.NativePlace, UserResume.RegisterPlace, UserResume.Address, UserResume.ZipCode, UserResume.IDType, UserResume.IDNumber, UserResume.EducatioinDegred, UserResume.School, UserResume.Language, UserResume.LanguageLevel, UserResume.WorkYear, UserResume.Pay, UserResume.WorkNature, UserResume.Phone, UserResume.MobilePhone, UserResume.Email, UserResume.OtherContact, UserResume.HaveFriends, UserResume.Enclosure1, UserResume.Enclosure2, UserResume.Enclosure3 FROM UserResume WHERE UserResume.UserID = UserId;
	SELECT COUNT(*) FROM UserResume WHERE UserResume.UserID = UserId;
END //

CREATE PROCEDURE UserResume_GetByMajorCategoryId(IN MajorCategoryId CHAR(36))
BEGIN
	SELECT UserResume.UserResumeID, UserResume.UserID, UserResume.MajorCategoryID, UserResume.RealName, UserResume.Gender, UserResume.Photo, UserResume.BirthDate, UserResume.PersonHeight, UserResume.IsMarry, UserResume.NativePlace, UserResume.RegisterPlace, UserResume.Address, UserResume.ZipCode, UserResume.IDType, UserResume.IDNumber, UserResume.EducatioinDegred, UserResume.School, UserResume.Language, UserResume.LanguageLevel, UserResume.WorkYear, UserResume.Pay, UserResume.WorkNature, UserResume.Phone, UserResume.MobilePhone, UserResume.Email, UserResume.OtherContact, UserResume.HaveFriends, UserResume.Enclosure1, UserResume.Enclosure2, UserResume.Enclosure3 FROM UserResume WHERE UserResume.MajorCategoryID = MajorCategoryId;
	SELECT COUNT(*) FROM UserResume WHERE UserResume.MajorCategoryID = MajorCategoryId;
END //

CREATE PROCEDURE UserResume_GetByRealName(IN RealName VARCHAR(20))
BEGIN
	SELECT UserResume.UserResumeID, UserResume.UserID, UserResume.MajorCategoryID, UserResume.RealName, UserResume.Gender, UserResume.Photo, UserResume.BirthDate, UserResume.PersonHeight, UserResume.IsMarry, UserResume.NativePlace, UserResume.RegisterPlace, UserResume.Address, UserResume.ZipCode, UserResume.IDType, UserResume.IDNumber, UserResume.EducatioinDegred, UserResume.School, UserResume.Language, UserResume.LanguageLevel, UserResume.WorkYear, UserResume.Pay, UserResume.WorkNature, UserResume.Phone, UserResume.MobilePhone, UserResume.Email, UserResume.OtherContact, UserResume.HaveFriends, UserResume.Enclosure1, UserResume.Enclosure2, UserResume.Enclosure3 FROM UserResume WHERE UserResume.RealName = RealName;
	SELECT COUNT(*) FROM UserResume WHERE UserResume.RealName = RealName;
END //

CREATE PROCEDURE UserResume_Insert(IN UserResumeId CHAR(36), IN UserId CHAR(36), IN MajorCategoryId CHAR(36), IN RealName VARCHAR(20), IN Gender TINYINT(1), IN Photo VARCHAR(100), IN BirthDate DATETIME, IN PersonHeight INT, IN IsMarry TINYINT(1), IN NativePlace VARCHAR(20), IN RegisterPlace VARCHAR(50), IN Address VARCHAR(200), IN ZipCode VARCHAR(10), IN IdType VARCHAR(20), IN IdNumber VARCHAR(20), IN EducatioinDegred VARCHAR(10), IN School VARCHAR(50), IN Language VARCHAR(20), IN LanguageLevel VARCHAR(10), IN WorkYear VARCHAR(10), IN Pay VARCHAR(10), IN WorkNature VARCHAR(10), IN Phone VARCHAR(20), IN MobilePhone VARCHAR(20), IN Email VARCHAR(50), IN OtherContact VARCHAR(250), IN HaveFriends TINYINT(1), IN Enclosure1 VARCHAR(50), IN Enclosure2 VARCHAR(50), IN Enclosure3 VARCHAR(50))
BEGIN
	INSERT INTO UserResume (UserResumeID, UserID, MajorCategoryID, RealName, Gender, Photo, BirthDate, PersonHeight, IsMarry, NativePlace, RegisterPlace, Address, ZipCode, IDType, IDNumber, EducatioinDegred, School, Language, LanguageLevel, WorkYear, Pay, WorkNature, Phone, MobilePhone, Email, OtherContact, HaveFriends, Enclosure1, Enclosure2, Enclosure3)
	VALUES (UserResumeId, UserId, MajorCategoryId, RealName, Gender, Photo, BirthDate, PersonHeight, IsMarry, NativePlace, RegisterPlace, Address, ZipCode, IdType, IdNumber, EducatioinDegred, School, Language, LanguageLevel, WorkYear, Pay, WorkNature, Phone, MobilePhone, Email, OtherContact, HaveFriends, Enclosure1, Enclosure2, Enclosure3);
END //

CREATE PROCEDURE UserResume_Update(IN UserResumeId CHAR(36), IN OriginalUserResumeId CHAR(36), IN UserId CHAR(36), IN MajorCategoryId CHAR(36), IN RealName VARCHAR(20), IN Gender TINYINT(1), IN Photo VARCHAR(100), IN BirthDate DATETIME, IN PersonHeight INT, IN IsMarry TINYINT(1), IN NativePlace VARCHAR(20), IN RegisterPlace VARCHAR(50), IN Address VARCHAR(200), IN ZipCode VARCHAR(10), IN IdType VARCHAR(20), IN IdNumber VARCHAR(20), IN EducatioinDegred VARCHAR(10), IN School VARCHAR(50), IN Language VARCHAR(20), IN LanguageLevel VARCHAR(10), IN WorkYear VARCHAR(10), IN Pay VARCHAR(10), IN WorkNature VARCHAR(10), IN Phone VARCHAR(20), IN MobilePhone VARCHAR(20), IN Email VARCHAR(50), IN OtherContact VARCHAR(250), IN HaveFriends TINYINT(1), IN Enclosure1 VARCHAR(50), IN Enclosure2 VARCHAR(50), IN Enclosure3 VARCHAR(50))
BEGIN
	UPDATE UserResume SET UserResume.UserResumeID = UserResumeId, UserResume.UserID = UserId, UserResume.MajorCategoryID = MajorCategoryId, UserResume.RealName = RealName, UserResume.Gender = Gender, UserResume.Photo = Photo, UserResume.BirthDate = BirthDate, UserResume.PersonHeight = PersonHeight, UserResume.IsMarry = IsMarry, UserResume.NativePlace = NativePlace, UserResume.RegisterPlace = RegisterPlace, UserResume.Address = Address, UserResume.ZipCode = ZipCode, UserResume.IDType = IdType, UserResume.IDNumber = IdNumber, UserResume.EducatioinDegred = EducatioinDegred, UserResume.School = School, UserResume.Language = Language, UserResume.LanguageLevel = LanguageLevel, UserResume.WorkYear = WorkYear, UserResume.Pay = Pay, UserResume.WorkNature = WorkNature, UserResume.Phone = Phone, UserResume.MobilePhone = MobilePhone, UserResume.Email = Email, UserResume.OtherContact = OtherContact, UserResume.HaveFriends = HaveFriends, UserResume.Enclosure1 = Enclosure1, UserResume.Enclosure2 = Enclosure2, UserResume.Enclosure3 = Enclosure3
	WHERE UserResume.UserResumeID = OriginalUserResumeId;
END //

CREATE PROCEDURE V_AdminUserRights_Get_List()
BEGIN
	SELECT V_AdminUserRights.AdminUserRightsID, V_AdminUserRights.AdminUserID, V_AdminUserRights.RightsID, V_AdminUserRights.AdminUserName, V_AdminUserRights.AdminUserPassword, V_AdminUserRights.RightsName, V_AdminUserRights.RightsCode, V_AdminUserRights.RightsDescription FROM V_AdminUserRights;
	SELECT COUNT(*) FROM V_AdminUserRights;
END //

CREATE PROCEDURE V_AdminUserRights_Get(IN WhereClause TEXT, IN OrderBy TEXT)
BEGIN
	SET @w = IF(WhereClause IS NULL OR WhereClause = '', '', CONCAT(' WHERE ', WhereClause));
	SET @q = CONCAT('SELECT V_AdminUserRights.AdminUserRightsID, V_AdminUserRights.AdminUserID, V_AdminUserRights.RightsID, V_AdminUserRights.AdminUserName, V_AdminUserRights.AdminUserPassword, V_AdminUserRights.RightsName, V_AdminUserRights.RightsCode, V_AdminUserRights.RightsDescription FROM V_AdminUserRights', @w, IF(OrderBy IS NULL OR OrderBy = '', '', CONCAT(' ORDER BY ', OrderBy)));
	PREPARE s FROM @q; EXECUTE s; DEALLOCATE PREPARE s;
	SET @q = CONCAT('SELECT COUNT(*) FROM V_AdminUserRights', @w);
	PREPARE s FROM @q; EXECUTE s; DEALLOCATE PREPARE s;
END //

CREATE PROCEDURE V_Education_Get_List()
BEGIN
	SELECT V_Education.EducationID, V_Education.UserResumeID, V_Education.MajorCategoryID, V_Education.SchoolName, V_Education.Major, V_Education.Degree, V_Education.StartDate, V_Education.EndDate, V_Education.City, V_Education.Remark, V_Education.MajorCategoryName FROM V_Education;
	SELECT COUNT(*) FROM V_Education;
END //

CREATE PROCEDURE V_Education_Get(IN WhereClause TEXT, IN OrderBy TEXT)
BEGIN
	SET @w = IF(WhereClause IS NULL OR WhereClause = '', '', CONCAT(' WHERE ', WhereClause));
	SET @q = CONCAT('SELECT V_Education.EducationID, V_Education.UserResumeID, V_Education.MajorCategoryID, V_Education.SchoolName, V_Education.Major, V_Education.Degree, V_Education.StartDate, V_Education.EndDate, V_Education.City, V_Education.Remark, V_Education.MajorCategoryName FROM V_Education', @w, IF(OrderBy IS NULL OR OrderBy = '', '', CONCAT(' ORDER BY ', OrderBy)));
	PREPARE s FROM @q; EXECUTE s; DEALLOCATE PREPARE s;
	SET @q = CONCAT('SELECT COUNT(*) FROM V_Education', @w);
	PREPARE s FROM @q; EXECUTE s; DEALLOCATE PREPARE s;
END //

CREATE PROCEDURE V_UserJob_Get_List()
BEGIN
	SELECT V_UserJob.UserJobID, V_UserJob.CreateTime, V_UserJob.UserID, V_UserJob.UserName, V_UserJob.UserPassword, V_UserJob.UserPwdQuestion, V_UserJob.UserPwdAnswer, V_UserJob.JobID, V_UserJob.JobCode, V_UserJob.JobName, V_UserJob.JobProjectName, V_UserJob.JobNature, V_UserJob.JobStartTime, V_UserJob.JobEndTime, V_UserJob.JobCity, V_UserJob.JobPersonCount, V_UserJob.JobExperience, V_UserJob.JobDepartmentName, V_UserJob.JobProfession, V_UserJob.JobEmail, V_UserJob.JobRemark, V_UserJob.JobOtherContact, V_UserJob.UserResumeID, V_UserJob.MajorCategoryID, V_UserJob.RealName, V_UserJob.Gender, V_UserJob.Photo, V_UserJob.BirthDate, V_UserJob.PersonHeight, V_UserJob.IsMarry, V_UserJob.NativePlace, V_UserJob.RegisterPlace, V_UserJob.Address, V_UserJob.ZipCode, V_UserJob.IDType, V_UserJob.IDNumber, V_UserJob.EducatioinDegred, V_UserJob.School, V_UserJob.Language, V_UserJob.LanguageLevel, V_UserJob.WorkYear, V_UserJob.Pay, V_UserJob.WorkNature, V_UserJob.Phone, V_UserJob.MobilePhone, V_UserJob.Email, V_UserJob.OtherContact, V_UserJob.HaveFriends, V_UserJob.Enclosure1, V_UserJob.Enclosure2, V_UserJob.Enclosure3, V_UserJob.JobProjectKey, V_UserJob.JobProjectID FROM V_UserJob;
	SELECT COUNT(*) FROM V_UserJob;
END //

CREATE PROCEDURE V_UserJob_Get(IN WhereClause TEXT, IN OrderBy TEXT)
BEGIN
	SET @w = IF(WhereClause IS NULL OR WhereClause = '', '', CONCAT(' WHERE ', WhereClause));
	SET @q = CONCAT('SELECT V_UserJob.UserJobID, V_UserJob.CreateTime, V_UserJob.UserID, V_UserJob.UserName, V_UserJob.UserPassword, V_UserJob.UserPwdQuestion, V_UserJob.UserPwdAnswer, V_UserJob.JobID, V_UserJob.JobCode, V_UserJob.JobName, V_UserJob.JobProjectName, V_UserJob.JobNature, V_UserJob.JobStartTime, V_UserJob.JobEndTime, V_UserJob.JobCity, V_UserJob.JobPersonCount, V_UserJob.JobExperience, V_UserJob.JobDepartmentName, V_UserJob.JobProfession, V_UserJob.JobEmail, V_UserJob.JobRemark, V_UserJob.JobOtherContact, V_UserJob.UserResumeID, V_UserJob.MajorCategoryID, V_UserJob.RealName, V_UserJob.Gender, V_UserJob.Photo, V_UserJob.BirthDate, V_UserJob.PersonHeight, V_UserJob.IsMarry, V_UserJob.NativePlace, V_UserJob.RegisterPlace, V_UserJob.Address, V_UserJob.ZipCode, V_UserJob.IDType, V_UserJob.IDNumber, V_UserJob.EducatioinDegred, V_UserJob.School, V_UserJob.Language, V_UserJob.LanguageLevel, V_UserJob.WorkYear, V_UserJob.Pay, V_UserJob.WorkNature, V_UserJob.Phone, V_UserJob.MobilePhone, V_UserJob.Email, V_UserJob.OtherContact, V_UserJob.HaveFriends, V_UserJob.Enclosure1, V_UserJob.Enclosure2, V_UserJob.Enclosure3, V_UserJob.JobProjectKey, V_UserJob.JobProjectID FROM V_UserJob', @w, IF(OrderBy IS NULL OR OrderBy = '', '', CONCAT(' ORDER BY ', OrderBy)));
	PREPARE s FROM @q; EXECUTE s; DEALLOCATE PREPARE s;
	SET @q = CONCAT('SELECT COUNT(*) FROM V_UserJob', @w);
	PREPARE s FROM @q; EXECUTE s; DEALLOCATE PREPARE s;
END //

CREATE PROCEDURE V_UserResume_Get_List()
BEGIN
	SELECT V_UserResume.MajorCategoryName, V_UserResume.UserResumeID, V_UserResume.UserID, V_UserResume.MajorCategoryID, V_UserResume.RealName, V_UserResume.Gender, V_UserResume.Photo, V_UserResume.BirthDate, V_UserResume.PersonHeight, V_UserResume.IsMarry, V_UserResume.NativePlace, V_UserResume.RegisterPlace, V_UserResume.Address, V_UserResume.ZipCode, V_UserResume.IDType, V_UserResume.IDNumber, V_UserResume.EducatioinDegred, V_UserResume.School, V_UserResume.Language, V_UserResume.LanguageLevel, V_UserResume.WorkYear, V_UserResume.Pay, V_UserResume.WorkNature, V_UserResume.Phone, V_UserResume.MobilePhone, V_UserResume.Email, V_UserResume.OtherContact, V_UserResume.HaveFriends, V_UserResume.Enclosure1, V_UserResume.Enclosure2, V_UserResume.Enclosure3 FROM V_UserResume;
	SELECT COUNT(*) FROM V_UserResume;
END //

CREATE PROCEDURE V_UserResume_Get(IN WhereClause TEXT, IN OrderBy TEXT)
BEGIN
	SET @w = IF(WhereClause IS NULL OR WhereClause = '', '', CONCAT(' WHERE ', WhereClause));
	SET @q = CONCAT('SELECT V_UserResume.MajorCategoryName, V_UserResume.UserResumeID, V_UserResume.UserID, V_UserResume.MajorCategoryID, V_UserResume.RealName, V_UserResume.Gender, V_UserResume.Photo, V_UserResume.BirthDate, V_UserResume.PersonHeight, V_UserResume.IsMarry, V_UserResume.NativePlace, V_UserResume.RegisterPlace, V_UserResume.Address, V_UserResume.ZipCode, V_UserResume.IDType, V_UserResume.IDNumber, V_UserResume.EducatioinDegred, V_UserResume.School, V_UserResume.Language, V_UserResume.LanguageLevel, V_UserResume.WorkYear, V_UserResume.Pay, V_UserResume.WorkNature, V_UserResume.Phone, V_UserResume.MobilePhone, V_UserResume.Email, V_UserResume.OtherContact, V_UserResume.HaveFriends, V_UserResume.Enclosure1, V_UserResume.Enclosure2, V_UserResume.Enclosure3 FROM V_UserResume', @w, IF(OrderBy IS NULL OR OrderBy = '', '', CONCAT(' ORDER BY ', OrderBy)));
	PREPARE s FROM @q; EXECUTE s; DEALLOCATE PREPARE s;
	SET @q = CONCAT('SELECT COUNT(*) FROM V_UserResume', @w);
	PREPARE s FROM @q; EXECUTE s; DEALLOCATE PREPARE s;
END //

CREATE PROCEDURE WorkExperience_Delete(IN ExperienceId CHAR(36))
BEGIN
	DELETE FROM WorkExperience WHERE WorkExperience.ExperienceID = ExperienceId;
END //

CREATE PROCEDURE WorkExperience_Get_List()
BEGIN
	SELECT WorkExperience.ExperienceID, WorkExperience.UserResumeID, WorkExperience.WorkCompanyName, WorkExperience.WorkDate, WorkExperience.WorkJobTitle, WorkExperience.WorkLocation, WorkExperience.WorkResponsibilities FROM WorkExperience;
	SELECT COUNT(*) FROM WorkExperience;
END //

CREATE PROCEDURE WorkExperience_GetPaged(IN WhereClause TEXT, IN OrderBy TEXT, IN PageIndex INT, IN PageSize INT)
BEGIN
	SET @w = IF(WhereClause IS NULL OR WhereClause = '', '', CONCAT(' WHERE ', WhereClause));
	SET @q = CONCAT('SELECT WorkExperience.ExperienceID, WorkExperience.UserResumeID, WorkExperience.WorkCompanyName, WorkExperience.WorkDate, WorkExperience.WorkJobTitle, WorkExperience.WorkLocation, WorkExperience.WorkResponsibilities FROM WorkExperience', @w, IF(OrderBy IS NULL OR OrderBy = '', '', CONCAT(' ORDER BY ', OrderBy)), CONCAT(' LIMIT ', PageIndex, ', ', PageSize));
	PREPARE s FROM @q; EXECUTE s; DEALLOCATE PREPARE s;
	SET @q = CONCAT('SELECT COUNT(*) FROM WorkExperience', @w);
	PREPARE s FROM @q; EXECUTE s; DEALLOCATE PREPARE s;
END //

CREATE PROCEDURE WorkExperience_GetByExperienceId(IN ExperienceId CHAR(36))
BEGIN
	SELECT WorkExperience.ExperienceID, WorkExperience.UserResumeID, WorkExperience.WorkCompanyName, WorkExperience.WorkDate, WorkExperience.WorkJobTitle, WorkExperience.WorkLocation, WorkExperience.WorkResponsibilities FROM WorkExperience WHERE WorkExperience.ExperienceID = ExperienceId;
	SELECT COUNT(*) FROM WorkExperience WHERE WorkExperience.ExperienceID = ExperienceId;
END //

CREATE PROCEDURE WorkExperience_GetByUserResumeId(IN UserResumeId CHAR(36))
BEGIN
	SELECT WorkExperience.ExperienceID, WorkExperience.UserResumeID, WorkExperience.WorkCompanyName, WorkExperience.WorkDate, WorkExperience.WorkJobTitle, WorkExperience.WorkLocation, WorkExperience.WorkResponsibilities FROM WorkExperience WHERE WorkExperience.UserResumeID = UserResumeId;
	SELECT COUNT(*) FROM WorkExperience WHERE WorkExperience.UserResumeID = UserResumeId;
END //

CREATE PROCEDURE WorkExperience_Insert(IN ExperienceId CHAR(36), IN UserResumeId CHAR(36), IN WorkCompanyName VARCHAR(50), IN WorkDate VARCHAR(50), IN WorkJobTitle VARCHAR(20), IN WorkLocation VARCHAR(20), IN WorkResponsibilities TEXT)
BEGIN
	INSERT INTO WorkExperience (ExperienceID, UserResumeID, WorkCompanyName, WorkDate, WorkJobTitle, WorkLocation, WorkResponsibilities)
	VALUES (ExperienceId, UserResumeId, WorkCompanyName, WorkDate, WorkJobTitle, WorkLocation, WorkResponsibilities);
END //

CREATE PROCEDURE WorkExperience_Update(IN ExperienceId CHAR(36), IN OriginalExperienceId CHAR(36), IN UserResumeId CHAR(36), IN WorkCompanyName VARCHAR(50), IN WorkDate VARCHAR(50), IN WorkJobTitle VARCHAR(20), IN WorkLocation VARCHAR(20), IN WorkResponsibilities TEXT)
BEGIN
	UPDATE WorkExperience SET WorkExperience.ExperienceID = ExperienceId, WorkExperience.UserResumeID = UserResumeId, WorkExperience.WorkCompanyName = WorkCompanyName, WorkExperience.WorkDate = WorkDate, WorkExperience.WorkJobTitle = WorkJobTitle, WorkExperience.WorkLocation = WorkLocation, WorkExperience.WorkResponsibilities = WorkResponsibilities
	WHERE WorkExperience.ExperienceID = OriginalExperienceId;
END //

DELIMITER ;

-- The account the site and the tests connect with.
CREATE USER IF NOT EXISTS 'galvaren'@'127.0.0.1' IDENTIFIED BY 'galvaren';
GRANT ALL PRIVILEGES ON dbo.* TO 'galvaren'@'127.0.0.1';
GRANT SELECT ON mysql.proc TO 'galvaren'@'127.0.0.1';

SET NAMES utf8mb4;

-- The administrator a new install signs in with (README): admin / admin888.
INSERT INTO dbo.AdminUser (AdminUserID, AdminUserName, AdminUserPassword) VALUES ('5f3c9a5e-7b1d-4c2e-9a40-1d6f0e2b8c11', 'admin', 'admin888');

-- The rights the menu (houtai_1.aspx) and zhaopinedit.aspx check by code, all granted to admin.
INSERT INTO dbo.Rights (RightsID, RightsName, RightsCode) VALUES ('a1c20000-0000-4000-8000-000000000001', '新闻管理', '1');
INSERT INTO dbo.Rights (RightsID, RightsName, RightsCode) VALUES ('a1c20000-0000-4000-8000-000000000002', '内容管理', '2');
INSERT INTO dbo.Rights (RightsID, RightsName, RightsCode) VALUES ('a1c20000-0000-4000-8000-000000000003', '图片管理', '3');
INSERT INTO dbo.Rights (RightsID, RightsName, RightsCode) VALUES ('a1c20000-0000-4000-8000-000000000004', '广告与链接', '4');
INSERT INTO dbo.Rights (RightsID, RightsName, RightsCode) VALUES ('a1c20000-0000-4000-8000-000000000005', '招聘信息管理', '5');
INSERT INTO dbo.Rights (RightsID, RightsName, RightsCode) VALUES ('a1c20000-0000-4000-8000-000000000006', '应聘简历管理', '6');
INSERT INTO dbo.Rights (RightsID, RightsName, RightsCode) VALUES ('a1c20000-0000-4000-8000-000000000007', '留言管理', '7');
INSERT INTO dbo.Rights (RightsID, RightsName, RightsCode) VALUES ('a1c20000-0000-4000-8000-000000000008', '投票管理', '8');
INSERT INTO dbo.Rights (RightsID, RightsName, RightsCode) VALUES ('a1c20000-0000-4000-8000-000000000009', '会员管理', '9');
INSERT INTO dbo.AdminUserRights (AdminUserRightsID, AdminUserID, RightsID) VALUES ('a1c30000-0000-4000-8000-000000000001', '5f3c9a5e-7b1d-4c2e-9a40-1d6f0e2b8c11', 'a1c20000-0000-4000-8000-000000000001');
INSERT INTO dbo.AdminUserRights (AdminUserRightsID, AdminUserID, RightsID) VALUES ('a1c30000-0000-4000-8000-000000000002', '5f3c9a5e-7b1d-4c2e-9a40-1d6f0e2b8c11', 'a1c20000-0000-4000-8000-000000000002');
INSERT INTO dbo.AdminUserRights (AdminUserRightsID, AdminUserID, RightsID) VALUES ('a1c30000-0000-4000-8000-000000000003', '5f3c9a5e-7b1d-4c2e-9a40-1d6f0e2b8c11', 'a1c20000-0000-4000-8000-000000000003');
INSERT INTO dbo.AdminUserRights (AdminUserRightsID, AdminUserID, RightsID) VALUES ('a1c30000-0000-4000-8000-000000000004', '5f3c9a5e-7b1d-4c2e-9a40-1d6f0e2b8c11', 'a1c20000-0000-4000-8000-000000000004');
INSERT INTO dbo.AdminUserRights (AdminUserRightsID, AdminUserID, RightsID) VALUES ('a1c30000-0000-4000-8000-000000000005', '5f3c9a5e-7b1d-4c2e-9a40-1d6f0e2b8c11', 'a1c20000-0000-4000-8000-000000000005');
INSERT INTO dbo.AdminUserRights (AdminUserRightsID, AdminUserID, RightsID) VALUES ('a1c30000-0000-4000-8000-000000000006', '5f3c9a5e-7b1d-4c2e-9a40-1d6f0e2b8c11', 'a1c20000-0000-4000-8000-000000000006');
INSERT INTO dbo.AdminUserRights (AdminUserRightsID, AdminUserID, RightsID) VALUES ('a1c30000-0000-4000-8000-000000000007', '5f3c9a5e-7b1d-4c2e-9a40-1d6f0e2b8c11', 'a1c20000-0000-4000-8000-000000000007');
INSERT INTO dbo.AdminUserRights (AdminUserRightsID, AdminUserID, RightsID) VALUES ('a1c30000-0000-4000-8000-000000000008', '5f3c9a5e-7b1d-4c2e-9a40-1d6f0e2b8c11', 'a1c20000-0000-4000-8000-000000000008');
INSERT INTO dbo.AdminUserRights (AdminUserRightsID, AdminUserID, RightsID) VALUES ('a1c30000-0000-4000-8000-000000000009', '5f3c9a5e-7b1d-4c2e-9a40-1d6f0e2b8c11', 'a1c20000-0000-4000-8000-000000000009');

-- The categories the menu opens and the front pages read, by key.
INSERT INTO dbo.NewsCategory (NCategoryID, NCategoryTitle, NCategoryKey) VALUES ('a1c40000-0000-4000-8000-000000000001', '公司新闻', 'gsxw');
INSERT INTO dbo.NewsCategory (NCategoryID, NCategoryTitle, NCategoryKey) VALUES ('a1c40000-0000-4000-8000-000000000002', '项目新闻', 'xmxw');
INSERT INTO dbo.NewsCategory (NCategoryID, NCategoryTitle, NCategoryKey) VALUES ('a1c40000-0000-4000-8000-000000000003', '活动新闻', 'hdxw');
INSERT INTO dbo.NewsCategory (NCategoryID, NCategoryTitle, NCategoryKey) VALUES ('a1c40000-0000-4000-8000-000000000004', '媒体看智信', 'mtkzx');
INSERT INTO dbo.NewsCategory (NCategoryID, NCategoryTitle, NCategoryKey) VALUES ('a1c40000-0000-4000-8000-000000000005', '智信文化', 'zxwh');
INSERT INTO dbo.NewsCategory (NCategoryID, NCategoryTitle, NCategoryKey) VALUES ('a1c40000-0000-4000-8000-000000000006', '视频资讯', 'spzx');
INSERT INTO dbo.NewsCategory (NCategoryID, NCategoryTitle, NCategoryKey) VALUES ('a1c40000-0000-4000-8000-000000000007', '最新动态', 'zxdt');
INSERT INTO dbo.ContentCategory (CCategoryID, CCategoryTitle, CCategoryKey) VALUES ('a1c50000-0000-4000-8000-000000000001', '代表项目', 'dbxm');
INSERT INTO dbo.ContentCategory (CCategoryID, CCategoryTitle, CCategoryKey) VALUES ('a1c50000-0000-4000-8000-000000000002', '在售项目', 'zsxm');
INSERT INTO dbo.ContentCategory (CCategoryID, CCategoryTitle, CCategoryKey) VALUES ('a1c50000-0000-4000-8000-000000000003', '物业管理', 'wygl');
INSERT INTO dbo.ContentCategory (CCategoryID, CCategoryTitle, CCategoryKey) VALUES ('a1c50000-0000-4000-8000-000000000004', '资产管理', 'zcgl');
INSERT INTO dbo.ImageCategory (ICategoryID, ICategoryTitle, ICategoryKey) VALUES ('a1c60000-0000-4000-8000-000000000001', '首页图片', 'sy');
INSERT INTO dbo.ImageCategory (ICategoryID, ICategoryTitle, ICategoryKey) VALUES ('a1c60000-0000-4000-8000-000000000002', '产业领域图片', 'cyly');
INSERT INTO dbo.ImageCategory (ICategoryID, ICategoryTitle, ICategoryKey) VALUES ('a1c60000-0000-4000-8000-000000000003', '网站标志', 'logo');
INSERT INTO dbo.AdCategory (AdCategoryID, AdCategoryTile, AdCategoryKey) VALUES ('a1c70000-0000-4000-8000-000000000001', '集团成员', 'zxcy');
INSERT INTO dbo.AdCategory (AdCategoryID, AdCategoryTile, AdCategoryKey) VALUES ('a1c70000-0000-4000-8000-000000000002', '友情链接', 'yqlj');
INSERT INTO dbo.AdCategory (AdCategoryID, AdCategoryTile, AdCategoryKey) VALUES ('a1c70000-0000-4000-8000-000000000003', '公司项目', 'gsxm');
INSERT INTO dbo.AdCategory (AdCategoryID, AdCategoryTile, AdCategoryKey) VALUES ('a1c70000-0000-4000-8000-000000000004', '广告管理', 'gggl');
