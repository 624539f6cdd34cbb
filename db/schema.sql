CREATE SCHEMA IF NOT EXISTS dbo;
CREATE TABLE IF NOT EXISTS dbo."FileList" (
    "ID" serial PRIMARY KEY,
    "UserID" int,
    "FileName" text,
    "Duration" int,
    "WavDuration" int,
    "Date" timestamp,
    "Status" int
);
