-- Stand-in for the land database Database\cesdata.mdb (an Access file on Windows): its schema
-- and a few rows to try the program with, read as SQLite by stubs/OleDb.cs.
-- sqlite3 Database/cesdata.mdb < stubs/cesdata.sql
CREATE TABLE Tinh (Ma_Tinh TEXT PRIMARY KEY, Ten_Tinh TEXT);
CREATE TABLE Huyen (Ma_Huyen TEXT PRIMARY KEY, Ten_Huyen TEXT, Ma_Tinh TEXT);
CREATE TABLE Xa (Ma_Xa TEXT PRIMARY KEY, Ten_Xa TEXT, Ma_Huyen TEXT);
CREATE TABLE ThuaDat (Ma_Xa TEXT, SH_BD INTEGER, Ma_Thua INTEGER, SoPhatHanhGCN TEXT,
    SoPhatHanhCu TEXT, SoGCN TEXT, SoVaoSoGCNCu TEXT, ToCu TEXT, ThuaCu TEXT);

INSERT INTO Tinh VALUES ('26', 'Vĩnh Phúc'), ('27', 'Bắc Ninh');
INSERT INTO Huyen VALUES ('243', 'Vĩnh Yên', '26'), ('246', 'Tam Dương', '26'), ('256', 'Từ Sơn', '27');
INSERT INTO Xa VALUES ('08869', 'Tích Sơn', '243'), ('08872', 'Liên Bảo', '243'),
    ('08950', 'Hợp Hòa', '246'), ('09385', 'Đông Ngàn', '256');
INSERT INTO ThuaDat VALUES
    ('08869', 10, 25, 'AB 123456', 'C 000111', 'H00101', '101', '5', '12'),
    ('08869', 10, 26, 'AB 123457', '', 'H00102', '', '5', '13'),
    ('08869', 11, 3, 'CD 500001', '', 'H00103', '', '', ''),
    ('08869', 11, 4, 'CD 500001', '', 'H00103', '', '', ''),
    ('08869', 12, 7, '123/QĐ', 'Đ 777', '', '', '6', '1'),
    ('08872', 3, 15, 'BA 900100', '', '', '', '', '');
