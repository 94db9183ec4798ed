CREATE TABLE IF NOT EXISTS Card(id INTEGER PRIMARY KEY, CCCD TEXT, CMND TEXT, fullName TEXT, birthday TEXT, gender TEXT,
    nationality TEXT, placeOfOrigin TEXT, placeOfResidence TEXT, dateOfExpiry TEXT, phone TEXT, note TEXT);
CREATE TABLE IF NOT EXISTS Person(id INTEGER PRIMARY KEY, CCCD TEXT, CMND TEXT, fullName TEXT, birthday TEXT, gender TEXT, address TEXT,
    issueDate TEXT, phone TEXT, timeCreate TEXT, timeUpdate TEXT, count INTEGER DEFAULT 0, personGroup_id INTEGER);
CREATE TABLE IF NOT EXISTS Appear(AppearID INTEGER PRIMARY KEY, CCCD TEXT, fullName TEXT, timeAppear TEXT, imageFront TEXT,
    imageBack TEXT, reason TEXT, timeUpdate TEXT);
CREATE TABLE IF NOT EXISTS User(email TEXT, personID INTEGER, AppearID INTEGER);
INSERT INTO User(email, personID, AppearID) SELECT 'admin', 0, 0 WHERE NOT EXISTS (SELECT 1 FROM User WHERE email='admin');
