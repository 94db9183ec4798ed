CREATE TABLE IF NOT EXISTS Card(id INTEGER PRIMARY KEY, CCCD TEXT, CMND TEXT, fullName TEXT, birthday TEXT, gender TEXT,
    nationality TEXT, placeOfOrigin TEXT, placeOfResidence TEXT, dateOfExpiry TEXT, phone TEXT, note TEXT);
