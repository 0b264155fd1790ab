-- Tables of DataBasexy.mdb, used under Mono where the database is kept in SQLite
-- (see stubs/OleDb). Integer columns are read back with int.Parse or (int) casts.
CREATE TABLE IF NOT EXISTS param (
    loginname TEXT,
    gain TEXT,
    scalez TEXT, scalez2 TEXT, scalez3 TEXT, scalez4 TEXT,
    positionx TEXT, positionx2 TEXT, positionx3 TEXT, positionx4 TEXT,
    positiony TEXT, positiony2 TEXT, positiony3 TEXT, positiony4 TEXT,
    scalew TEXT, scalew2 TEXT, scalew3 TEXT, scalew4 TEXT,
    scaleh TEXT, scaleh2 TEXT, scaleh3 TEXT, scaleh4 TEXT,
    kg1 INTEGER, kg2 INTEGER, kg3 INTEGER
);
CREATE TABLE IF NOT EXISTS video (
    title TEXT,
    xvhao INTEGER,
    opacity INTEGER,
    picpath TEXT,
    type TEXT,
    loginname TEXT
);
