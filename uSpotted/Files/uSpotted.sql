-- Schema of the seed database Files/uSpotted.db (built from this file with: sqlite3 uSpotted.db < uSpotted.sql).
CREATE TABLE "Settings" ("Key" text PRIMARY KEY, "Value" text);
INSERT INTO "Settings" ("Key", "Value") VALUES ('LastMessageID', '0');
CREATE TABLE "Spots_v2" (
    "MessageID" text PRIMARY KEY,
    "SpotID" int,
    "IsRead" bit NOT NULL DEFAULT 0,
    "Starred" int NOT NULL DEFAULT 0,
    "ArticleID" int,
    "Title" text,
    "Poster" text,
    "Tag" text,
    "TagCodes" text,
    "Timestamp" datetime,
    "Category" text,
    "SubCategory" text,
    "Genre" text,
    "FileSize" bigint
);
