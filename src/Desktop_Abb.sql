CREATE DATABASE Desktop_Abb;
GO

USE Desktop_Abb;
GO

CREATE TABLE dbo.User_ (
    ID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    Username nvarchar(max) NULL,
    Password_ nvarchar(max) NULL,
    Age int NULL,
    Gender nvarchar(max) NULL,
    Phone_Number nvarchar(max) NULL,
    City nvarchar(max) NULL
);
GO

CREATE TABLE dbo.Admin_ (
    ID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    Username nvarchar(max) NULL,
    Password_ nvarchar(max) NULL
);
GO
