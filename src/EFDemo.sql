CREATE TABLE Person (Id integer PRIMARY KEY);
CREATE TABLE Address (Id integer PRIMARY KEY, PersonId integer NOT NULL);
