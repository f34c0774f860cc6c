-- The tables iServ reads and fills; make a database with: sqlite3 FILE < src/iServ/iServ.sql
CREATE TABLE Messages (JobID TEXT, MessageSource TEXT, MessageDest TEXT, MessageType INTEGER, MessageText TEXT, MessageSequence TEXT);
CREATE TABLE Positions (Vehicle INTEGER, Driver INTEGER, Lat DOUBLE, Lon DOUBLE, posDateTime DATETIME, Speed DOUBLE, Heading DOUBLE, Altitude DOUBLE);
CREATE TABLE LatestPositions (Vehicle INTEGER PRIMARY KEY, Driver INTEGER, Lat DOUBLE, Lon DOUBLE, posDateTime DATETIME, Speed DOUBLE, Heading DOUBLE, Altitude DOUBLE);
CREATE TABLE Jobs (JobID TEXT PRIMARY KEY, Driver INTEGER, Vehicle INTEGER, Status INTEGER, IsOpen BOOLEAN);
CREATE TABLE VehicleDetails (VehicleNumber INTEGER, VehicleCallsign TEXT);
CREATE TABLE DriverDetails (DriverNumber INTEGER, DriverName TEXT);
