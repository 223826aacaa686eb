-- The site's tables: pal_ and the entity's name without its leading "o"; columns as its members.
-- pal_user holds the users of every customer, told apart by customerCode.
CREATE TABLE pal_setup (recId INTEGER PRIMARY KEY, code TEXT, licenceKey TEXT);
CREATE TABLE pal_user (recId INTEGER PRIMARY KEY, loginName TEXT, password TEXT, userType INTEGER, isSetup BIT, isActive BIT, customerCode TEXT, isReset BIT, resetCode TEXT, dateUpdated DATETIME);
CREATE TABLE pal_permission (recId INTEGER PRIMARY KEY, userId INTEGER, page TEXT);
CREATE TABLE pal_content (recId INTEGER PRIMARY KEY, title TEXT, contentHTML TEXT, isActive BIT, sequence INTEGER);
CREATE TABLE pal_gallery (recId INTEGER PRIMARY KEY, title TEXT, fileName TEXT, pictureTypeId INTEGER, isActive BIT);
CREATE TABLE pal_module (recId INTEGER PRIMARY KEY, module TEXT, isActive BIT);
CREATE TABLE pal_banner (recId INTEGER PRIMARY KEY, bannerTypeId INTEGER, fileName TEXT, caption TEXT, sequence INTEGER, isActive BIT);
CREATE TABLE pal_promotion (recId INTEGER PRIMARY KEY, isActive BIT, showOnHome BIT, startDate DATETIME, endDate DATETIME, layoutTypeId INTEGER);
CREATE TABLE pal_promotionFile (recId INTEGER PRIMARY KEY, promotionId INTEGER, isActive BIT, fileName TEXT, path TEXT);
