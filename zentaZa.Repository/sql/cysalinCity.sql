CREATE TABLE cysalinCity
(
    cysalinCityID nvarchar(10) NOT NULL PRIMARY KEY,
    cysalinCityName nvarchar(50) NULL,
    CreateDate datetime NULL,
    StopFlag nchar(1) NULL,
    StopDate datetime NULL,
    cysalinOrderNo int NULL
);
