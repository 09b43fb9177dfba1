CREATE TABLE IF NOT EXISTS yt_keyconfig (
    id INTEGER PRIMARY KEY AUTOINCREMENT,
    configName TEXT,
    HidData TEXT,
    RgbData TEXT,
    KeyboardID TEXT,
    yclist TEXT,
    customColor TEXT,
    CreateDate DATETIME DEFAULT (datetime('now', 'localtime'))
);
