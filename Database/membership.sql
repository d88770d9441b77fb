-- The membership store that Mono's own membership provider reads (SQLite, Site/App_Data/aspnetdb.sqlite):
-- the Users table with the columns the provider's SQL names. The start script makes it with sqlite3.

CREATE TABLE Users (
    pId char(36) NOT NULL PRIMARY KEY,
    Username varchar(255) NOT NULL,
    ApplicationName varchar(255) NOT NULL DEFAULT '/',
    Email varchar(128),
    Comment varchar(255),
    Password varchar(128) NOT NULL,
    PasswordQuestion varchar(255),
    PasswordAnswer varchar(255),
    IsApproved boolean NOT NULL DEFAULT 1,
    LastActivityDate datetime NOT NULL DEFAULT CURRENT_TIMESTAMP,
    LastLoginDate datetime NOT NULL DEFAULT CURRENT_TIMESTAMP,
    LastPasswordChangedDate datetime NOT NULL DEFAULT CURRENT_TIMESTAMP,
    CreationDate datetime NOT NULL DEFAULT CURRENT_TIMESTAMP,
    IsLockedOut boolean NOT NULL DEFAULT 0,
    LastLockedOutDate datetime NOT NULL DEFAULT CURRENT_TIMESTAMP,
    FailedPasswordAttemptCount integer NOT NULL DEFAULT 0,
    FailedPasswordAttemptWindowStart datetime NOT NULL DEFAULT CURRENT_TIMESTAMP,
    FailedPasswordAnswerAttemptCount integer NOT NULL DEFAULT 0,
    FailedPasswordAnswerAttemptWindowStart datetime NOT NULL DEFAULT CURRENT_TIMESTAMP,
    UNIQUE (Username, ApplicationName)
);
