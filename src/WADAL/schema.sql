CREATE TABLE Location (CityID INTEGER PRIMARY KEY, CityName);
CREATE TABLE Company (CompanyID INTEGER PRIMARY KEY, CompanyName, Description, GoalDescription, RewardDescription, BannerPhoto, ADPhoto, LogoPhoto, BackGround);
CREATE TABLE Project (ProjectID INTEGER PRIMARY KEY, ProjectName, CityCode INTEGER, UserID INTEGER, Status);
CREATE TABLE CompanyProject (CompanyProjectID INTEGER PRIMARY KEY, CompanyID INTEGER, ProjectID INTEGER, ProjectName, ProjectAddress, OwnerName, OwnerEmail, Descriptions, Status, CreatedBy, CreatedTime DATETIME);
