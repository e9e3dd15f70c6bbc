-- AlreDor.sql: the schema and stored procedures of the MariaDB stand-in for AlreDor's SQL Server database.
-- One table per entity, its columns as the XxxColumn enums' ColumnEnum attributes give them, and every
-- <Table>_<Op> procedure the SQL client providers call (dbo.X_Op is procedure X_Op in database dbo).
-- Loaded by stubs/mariadb/start.sh with the mariadb client; it drops and recreates database dbo.
-- Text compares as in SQL Server's default collation, without regard to case but with regard to accents.
-- Procedure parameters carry the enum member names. Inside a procedure a parameter hides a column of the same
-- name, so columns are always written qualified (t.Col). Row-returning procedures return the rows, columns in
-- enum order, then one row with the count (FOUND_ROWS(): the rows the SELECT before it returned).
-- A CALL reports the rows affected of the last statement the procedure ran: Insert/Update/Delete end with their
-- DML (an Insert's closing SET of the OUT parameter leaves that count as the INSERT set it).

DROP DATABASE IF EXISTS dbo;
CREATE DATABASE dbo CHARACTER SET utf8mb4 COLLATE utf8mb4_uca1400_as_ci;
USE dbo;

CREATE TABLE CauHinhMail (
	Id INT NOT NULL AUTO_INCREMENT,
	Hoten VARCHAR(100) NOT NULL,
	Email VARCHAR(50) NOT NULL,
	Matkhau VARCHAR(50) NOT NULL,
	Host VARCHAR(50) NOT NULL,
	Port INT NOT NULL,
	TrangThai BOOLEAN NOT NULL,
	LastUpdated DATETIME NOT NULL,
	PRIMARY KEY (Id)
);
CREATE TABLE ConfigHome (
	Id INT NOT NULL AUTO_INCREMENT,
	MaConfig VARCHAR(50) NOT NULL,
	Ten VARCHAR(200) NOT NULL,
	PRIMARY KEY (Id),
	UNIQUE KEY (MaConfig)
);
CREATE TABLE LienHe (
	Id CHAR(36) NOT NULL,
	HoTen VARCHAR(100) NOT NULL,
	DienThoai VARCHAR(50) NOT NULL,
	ThuDienTu VARCHAR(50) NOT NULL,
	NoiDung VARCHAR(500) NOT NULL,
	NgayCapNhat DATETIME NOT NULL,
	PRIMARY KEY (Id)
);
CREATE TABLE LienLac (
	Id INT NOT NULL AUTO_INCREMENT,
	Name VARCHAR(50) NULL,
	Value VARCHAR(50) NULL,
	Status BOOLEAN NULL,
	LastUpdated DATETIME NULL,
	PRIMARY KEY (Id)
);
CREATE TABLE LoaiThe (
	Id INT NOT NULL AUTO_INCREMENT,
	TenLoaiThe VARCHAR(50) NOT NULL,
	GiaTien VARCHAR(7) NOT NULL,
	TrangThai BOOLEAN NOT NULL,
	PRIMARY KEY (Id)
);
CREATE TABLE MaTheHV (
	Id INT NOT NULL AUTO_INCREMENT,
	MaThe VARCHAR(16) NOT NULL,
	PRIMARY KEY (Id),
	UNIQUE KEY (MaThe)
);
CREATE TABLE MuaThe (
	Id INT NOT NULL AUTO_INCREMENT,
	IdLoaiThe INT NOT NULL,
	HoTen VARCHAR(100) NOT NULL,
	SoCMND VARCHAR(50) NULL,
	DiaChi VARCHAR(250) NOT NULL,
	NgaySinh DATETIME NOT NULL,
	Phone VARCHAR(12) NOT NULL,
	Email VARCHAR(200) NOT NULL,
	TrangThai BOOLEAN NOT NULL,
	NgayCapNhat DATETIME NOT NULL,
	PRIMARY KEY (Id),
	FOREIGN KEY (IdLoaiThe) REFERENCES LoaiThe (Id)
);
CREATE TABLE NguoiDung (
	Id INT NOT NULL AUTO_INCREMENT,
	HoTen VARCHAR(100) NOT NULL,
	TenTruyCap VARCHAR(50) NOT NULL,
	MatKhau VARCHAR(100) NOT NULL,
	MaTruyCap VARCHAR(100) NOT NULL,
	NgayCapNhat DATETIME NOT NULL,
	PRIMARY KEY (Id),
	UNIQUE KEY (TenTruyCap)
);
CREATE TABLE NhomChuyenMuc (
	Id INT NOT NULL AUTO_INCREMENT,
	TenChuyenMuc VARCHAR(100) NOT NULL,
	TrangThai BOOLEAN NOT NULL,
	PRIMARY KEY (Id)
);
CREATE TABLE NhomQuangCao (
	Id INT NOT NULL AUTO_INCREMENT,
	Ten VARCHAR(100) NOT NULL,
	TrangThai BOOLEAN NOT NULL,
	PRIMARY KEY (Id)
);
CREATE TABLE NhomTinTuc (
	Id INT NOT NULL AUTO_INCREMENT,
	TenNhom VARCHAR(50) NOT NULL,
	TrangThai BOOLEAN NOT NULL,
	PRIMARY KEY (Id)
);
CREATE TABLE ThanhPho (
	Id INT NOT NULL AUTO_INCREMENT,
	TenThanhPho VARCHAR(50) NOT NULL,
	TrangThai BOOLEAN NOT NULL,
	PRIMARY KEY (Id)
);
CREATE TABLE QuanHuyen (
	Id INT NOT NULL AUTO_INCREMENT,
	IdThanhPho INT NOT NULL,
	TenQuanHuyen VARCHAR(50) NOT NULL,
	TrangThai BOOLEAN NOT NULL,
	PRIMARY KEY (Id),
	FOREIGN KEY (IdThanhPho) REFERENCES ThanhPho (Id)
);
CREATE TABLE DiaDiem (
	Id INT NOT NULL,
	IdChuyenMuc INT NOT NULL,
	TenDiaDiem VARCHAR(100) NOT NULL,
	TomTat LONGTEXT NOT NULL,
	NoiDung LONGTEXT NOT NULL,
	DiaChi VARCHAR(250) NOT NULL,
	HoaDon VARCHAR(50) NOT NULL,
	PhanTram INT NOT NULL,
	IdThanhPho INT NOT NULL,
	IdQuanHuyen INT NOT NULL,
	DiemNoiBat LONGTEXT NULL,
	DieuKienSuDung LONGTEXT NULL,
	AnhDaiDien VARCHAR(250) NULL,
	TacGia VARCHAR(100) NOT NULL,
	NgayBatDau DATETIME NOT NULL,
	NgayKetThuc DATETIME NOT NULL,
	NgayCapNhat DATETIME NOT NULL,
	UuTien INT NULL,
	TrangThai BOOLEAN NOT NULL,
	PRIMARY KEY (Id),
	FOREIGN KEY (IdChuyenMuc) REFERENCES NhomChuyenMuc (Id),
	FOREIGN KEY (IdThanhPho) REFERENCES ThanhPho (Id),
	FOREIGN KEY (IdQuanHuyen) REFERENCES QuanHuyen (Id)
);
CREATE TABLE QuangCaoHome (
	Id INT NOT NULL AUTO_INCREMENT,
	IdQuangCao INT NOT NULL,
	AnhDaiDien VARCHAR(100) NULL,
	Ten VARCHAR(100) NOT NULL,
	MaCode VARCHAR(500) NOT NULL,
	UuTien INT NULL,
	TrangThai BOOLEAN NOT NULL,
	PRIMARY KEY (Id),
	FOREIGN KEY (IdQuangCao) REFERENCES NhomQuangCao (Id)
);
CREATE TABLE SlideShow (
	Id INT NOT NULL AUTO_INCREMENT,
	AnhDaiDien VARCHAR(100) NOT NULL,
	TieuDe VARCHAR(100) NOT NULL,
	TomTat VARCHAR(500) NOT NULL,
	LienKet VARCHAR(255) NOT NULL,
	PhanTram INT NOT NULL,
	UuTien INT NOT NULL,
	TrangThai BOOLEAN NOT NULL,
	NgayCapNhat DATETIME NOT NULL,
	PRIMARY KEY (Id)
);
CREATE TABLE SubTinTuc (
	Id INT NOT NULL AUTO_INCREMENT,
	IdNhomTinTuc INT NOT NULL,
	TenSubTinTuc VARCHAR(100) NOT NULL,
	TrangThai BOOLEAN NOT NULL,
	PRIMARY KEY (Id),
	FOREIGN KEY (IdNhomTinTuc) REFERENCES NhomTinTuc (Id)
);
CREATE TABLE TB_ThongKe (
	MaTB INT NOT NULL AUTO_INCREMENT,
	ThoiGian DATETIME NOT NULL,
	SoTruyCap BIGINT NOT NULL,
	PRIMARY KEY (MaTB)
);
CREATE TABLE TheHoiVien (
	Id INT NOT NULL AUTO_INCREMENT,
	MaThe VARCHAR(16) NOT NULL,
	IdLoaiThe INT NOT NULL,
	HoTen VARCHAR(100) NOT NULL,
	SoCMND VARCHAR(50) NULL,
	DiaChi VARCHAR(250) NOT NULL,
	NgaySinh DATETIME NOT NULL,
	Phone VARCHAR(12) NOT NULL,
	Email VARCHAR(200) NOT NULL,
	NgayDangKy DATE NULL,
	TrangThai BOOLEAN NOT NULL,
	NgayCapNhat DATETIME NOT NULL,
	PRIMARY KEY (Id),
	UNIQUE KEY (MaThe),
	FOREIGN KEY (IdLoaiThe) REFERENCES LoaiThe (Id)
);
CREATE TABLE TinTuc (
	Id INT NOT NULL AUTO_INCREMENT,
	IdNhomTin INT NOT NULL,
	IdSubTin INT NOT NULL,
	TieuDe VARCHAR(200) NOT NULL,
	TomTat VARCHAR(400) NOT NULL,
	LuotXem INT NOT NULL,
	AnhDaiDien VARCHAR(200) NULL,
	NoiDung LONGTEXT NOT NULL,
	TacGia VARCHAR(100) NOT NULL,
	TrangThai BOOLEAN NOT NULL,
	NgayCapNhat DATETIME NOT NULL,
	PRIMARY KEY (Id),
	FOREIGN KEY (IdNhomTin) REFERENCES NhomTinTuc (Id),
	FOREIGN KEY (IdSubTin) REFERENCES SubTinTuc (Id)
);

DELIMITER //

-- CauHinhMail -----------------------------------------------------------------------------------------

DROP PROCEDURE IF EXISTS CauHinhMail_Get_List //
CREATE PROCEDURE CauHinhMail_Get_List()
BEGIN
	SELECT t.Id, t.Hoten, t.Email, t.Matkhau, t.Host, t.Port, t.TrangThai, t.LastUpdated
		FROM CauHinhMail t;
	SELECT FOUND_ROWS();
END //

DROP PROCEDURE IF EXISTS CauHinhMail_GetById //
CREATE PROCEDURE CauHinhMail_GetById(IN Id INT)
BEGIN
	SELECT t.Id, t.Hoten, t.Email, t.Matkhau, t.Host, t.Port, t.TrangThai, t.LastUpdated
		FROM CauHinhMail t WHERE t.Id = Id;
	SELECT FOUND_ROWS();
END //

DROP PROCEDURE IF EXISTS CauHinhMail_GetPaged //
CREATE PROCEDURE CauHinhMail_GetPaged(IN WhereClause LONGTEXT, IN OrderBy LONGTEXT, IN PageIndex INT,
	IN PageSize INT)
BEGIN
	DECLARE w LONGTEXT DEFAULT IF(IFNULL(TRIM(WhereClause), '') = '', '', CONCAT(' WHERE ', WhereClause));
	DECLARE o BIGINT DEFAULT CAST(PageIndex AS SIGNED) * PageSize;
	PREPARE st FROM CONCAT('SELECT Id, Hoten, Email, Matkhau, Host, Port, TrangThai, LastUpdated
		FROM CauHinhMail', w,
		' ORDER BY ', IF(IFNULL(TRIM(OrderBy), '') = '', 'Id', OrderBy), ' LIMIT ?, ?');
	EXECUTE st USING o, PageSize;
	PREPARE st FROM CONCAT('SELECT COUNT(*) FROM CauHinhMail', w);
	EXECUTE st;
	DEALLOCATE PREPARE st;
END //

DROP PROCEDURE IF EXISTS CauHinhMail_Find //
CREATE PROCEDURE CauHinhMail_Find(IN SearchUsingOR BOOLEAN, IN Id INT, IN Hoten VARCHAR(100),
	IN Email VARCHAR(50), IN Matkhau VARCHAR(50), IN Host VARCHAR(50), IN Port INT, IN TrangThai BOOLEAN,
	IN LastUpdated DATETIME)
BEGIN
	SELECT t.Id, t.Hoten, t.Email, t.Matkhau, t.Host, t.Port, t.TrangThai, t.LastUpdated
		FROM CauHinhMail t
		WHERE IF(SearchUsingOR,
			(Id IS NULL AND Hoten IS NULL AND Email IS NULL AND Matkhau IS NULL AND Host IS NULL AND
			Port IS NULL AND TrangThai IS NULL AND LastUpdated IS NULL)
			OR t.Id = Id OR t.Hoten = Hoten OR t.Email = Email OR t.Matkhau = Matkhau OR t.Host = Host OR
			t.Port = Port OR t.TrangThai = TrangThai OR t.LastUpdated = LastUpdated,
			(Id IS NULL OR t.Id = Id) AND (Hoten IS NULL OR t.Hoten = Hoten) AND
			(Email IS NULL OR t.Email = Email) AND (Matkhau IS NULL OR t.Matkhau = Matkhau) AND
			(Host IS NULL OR t.Host = Host) AND (Port IS NULL OR t.Port = Port) AND
			(TrangThai IS NULL OR t.TrangThai = TrangThai) AND
			(LastUpdated IS NULL OR t.LastUpdated = LastUpdated));
	SELECT FOUND_ROWS();
END //

DROP PROCEDURE IF EXISTS CauHinhMail_Insert //
CREATE PROCEDURE CauHinhMail_Insert(OUT Id INT, IN Hoten VARCHAR(100), IN Email VARCHAR(50),
	IN Matkhau VARCHAR(50), IN Host VARCHAR(50), IN Port INT, IN TrangThai BOOLEAN, IN LastUpdated DATETIME)
BEGIN
	INSERT INTO CauHinhMail (Hoten, Email, Matkhau, Host, Port, TrangThai, LastUpdated)
		VALUES (Hoten, Email, Matkhau, Host, Port, TrangThai, LastUpdated);
	SET Id = LAST_INSERT_ID();
END //

DROP PROCEDURE IF EXISTS CauHinhMail_Update //
CREATE PROCEDURE CauHinhMail_Update(IN Id INT, IN Hoten VARCHAR(100), IN Email VARCHAR(50),
	IN Matkhau VARCHAR(50), IN Host VARCHAR(50), IN Port INT, IN TrangThai BOOLEAN, IN LastUpdated DATETIME)
	UPDATE CauHinhMail t SET t.Hoten = Hoten, t.Email = Email, t.Matkhau = Matkhau, t.Host = Host,
		t.Port = Port, t.TrangThai = TrangThai, t.LastUpdated = LastUpdated
		WHERE t.Id = Id //

DROP PROCEDURE IF EXISTS CauHinhMail_Delete //
CREATE PROCEDURE CauHinhMail_Delete(IN Id INT)
	DELETE FROM CauHinhMail WHERE CauHinhMail.Id = Id //

-- ConfigHome ------------------------------------------------------------------------------------------

DROP PROCEDURE IF EXISTS ConfigHome_Get_List //
CREATE PROCEDURE ConfigHome_Get_List()
BEGIN
	SELECT t.Id, t.MaConfig, t.Ten
		FROM ConfigHome t;
	SELECT FOUND_ROWS();
END //

DROP PROCEDURE IF EXISTS ConfigHome_GetById //
CREATE PROCEDURE ConfigHome_GetById(IN Id INT)
BEGIN
	SELECT t.Id, t.MaConfig, t.Ten
		FROM ConfigHome t WHERE t.Id = Id;
	SELECT FOUND_ROWS();
END //

DROP PROCEDURE IF EXISTS ConfigHome_GetByMaConfig //
CREATE PROCEDURE ConfigHome_GetByMaConfig(IN MaConfig VARCHAR(50))
BEGIN
	SELECT t.Id, t.MaConfig, t.Ten
		FROM ConfigHome t WHERE t.MaConfig = MaConfig;
	SELECT FOUND_ROWS();
END //

DROP PROCEDURE IF EXISTS ConfigHome_GetPaged //
CREATE PROCEDURE ConfigHome_GetPaged(IN WhereClause LONGTEXT, IN OrderBy LONGTEXT, IN PageIndex INT,
	IN PageSize INT)
BEGIN
	DECLARE w LONGTEXT DEFAULT IF(IFNULL(TRIM(WhereClause), '') = '', '', CONCAT(' WHERE ', WhereClause));
	DECLARE o BIGINT DEFAULT CAST(PageIndex AS SIGNED) * PageSize;
	PREPARE st FROM CONCAT('SELECT Id, MaConfig, Ten
		FROM ConfigHome', w,
		' ORDER BY ', IF(IFNULL(TRIM(OrderBy), '') = '', 'Id', OrderBy), ' LIMIT ?, ?');
	EXECUTE st USING o, PageSize;
	PREPARE st FROM CONCAT('SELECT COUNT(*) FROM ConfigHome', w);
	EXECUTE st;
	DEALLOCATE PREPARE st;
END //

DROP PROCEDURE IF EXISTS ConfigHome_Find //
CREATE PROCEDURE ConfigHome_Find(IN SearchUsingOR BOOLEAN, IN Id INT, IN MaConfig VARCHAR(50),
	IN Ten VARCHAR(200))
BEGIN
	SELECT t.Id, t.MaConfig, t.Ten
		FROM ConfigHome t
		WHERE IF(SearchUsingOR,
			(Id IS NULL AND MaConfig IS NULL AND Ten IS NULL)
			OR t.Id = Id OR t.MaConfig = MaConfig OR t.Ten = Ten,
			(Id IS NULL OR t.Id = Id) AND (MaConfig IS NULL OR t.MaConfig = MaConfig) AND
			(Ten IS NULL OR t.Ten = Ten));
	SELECT FOUND_ROWS();
END //

DROP PROCEDURE IF EXISTS ConfigHome_Insert //
CREATE PROCEDURE ConfigHome_Insert(OUT Id INT, IN MaConfig VARCHAR(50), IN Ten VARCHAR(200))
BEGIN
	INSERT INTO ConfigHome (MaConfig, Ten)
		VALUES (MaConfig, Ten);
	SET Id = LAST_INSERT_ID();
END //

DROP PROCEDURE IF EXISTS ConfigHome_Update //
CREATE PROCEDURE ConfigHome_Update(IN Id INT, IN MaConfig VARCHAR(50), IN Ten VARCHAR(200))
	UPDATE ConfigHome t SET t.MaConfig = MaConfig, t.Ten = Ten
		WHERE t.Id = Id //

DROP PROCEDURE IF EXISTS ConfigHome_Delete //
CREATE PROCEDURE ConfigHome_Delete(IN Id INT)
	DELETE FROM ConfigHome WHERE ConfigHome.Id = Id //

-- LienHe ----------------------------------------------------------------------------------------------

DROP PROCEDURE IF EXISTS LienHe_Get_List //
CREATE PROCEDURE LienHe_Get_List()
BEGIN
	SELECT t.Id, t.HoTen, t.DienThoai, t.ThuDienTu, t.NoiDung, t.NgayCapNhat
		FROM LienHe t;
	SELECT FOUND_ROWS();
END //

DROP PROCEDURE IF EXISTS LienHe_GetById //
CREATE PROCEDURE LienHe_GetById(IN Id CHAR(36))
BEGIN
	SELECT t.Id, t.HoTen, t.DienThoai, t.ThuDienTu, t.NoiDung, t.NgayCapNhat
		FROM LienHe t WHERE t.Id = Id;
	SELECT FOUND_ROWS();
END //

DROP PROCEDURE IF EXISTS LienHe_GetPaged //
CREATE PROCEDURE LienHe_GetPaged(IN WhereClause LONGTEXT, IN OrderBy LONGTEXT, IN PageIndex INT, IN PageSize INT)
BEGIN
	DECLARE w LONGTEXT DEFAULT IF(IFNULL(TRIM(WhereClause), '') = '', '', CONCAT(' WHERE ', WhereClause));
	DECLARE o BIGINT DEFAULT CAST(PageIndex AS SIGNED) * PageSize;
	PREPARE st FROM CONCAT('SELECT Id, HoTen, DienThoai, ThuDienTu, NoiDung, NgayCapNhat
		FROM LienHe', w,
		' ORDER BY ', IF(IFNULL(TRIM(OrderBy), '') = '', 'Id', OrderBy), ' LIMIT ?, ?');
	EXECUTE st USING o, PageSize;
	PREPARE st FROM CONCAT('SELECT COUNT(*) FROM LienHe', w);
	EXECUTE st;
	DEALLOCATE PREPARE st;
END //

DROP PROCEDURE IF EXISTS LienHe_Find //
CREATE PROCEDURE LienHe_Find(IN SearchUsingOR BOOLEAN, IN Id CHAR(36), IN HoTen VARCHAR(100),
	IN DienThoai VARCHAR(50), IN ThuDienTu VARCHAR(50), IN NoiDung VARCHAR(500), IN NgayCapNhat DATETIME)
BEGIN
	SELECT t.Id, t.HoTen, t.DienThoai, t.ThuDienTu, t.NoiDung, t.NgayCapNhat
		FROM LienHe t
		WHERE IF(SearchUsingOR,
			(Id IS NULL AND HoTen IS NULL AND DienThoai IS NULL AND ThuDienTu IS NULL AND NoiDung IS NULL AND
			NgayCapNhat IS NULL)
			OR t.Id = Id OR t.HoTen = HoTen OR t.DienThoai = DienThoai OR t.ThuDienTu = ThuDienTu OR
			t.NoiDung = NoiDung OR t.NgayCapNhat = NgayCapNhat,
			(Id IS NULL OR t.Id = Id) AND (HoTen IS NULL OR t.HoTen = HoTen) AND
			(DienThoai IS NULL OR t.DienThoai = DienThoai) AND
			(ThuDienTu IS NULL OR t.ThuDienTu = ThuDienTu) AND (NoiDung IS NULL OR t.NoiDung = NoiDung) AND
			(NgayCapNhat IS NULL OR t.NgayCapNhat = NgayCapNhat));
	SELECT FOUND_ROWS();
END //

DROP PROCEDURE IF EXISTS LienHe_Insert //
CREATE PROCEDURE LienHe_Insert(IN Id CHAR(36), IN HoTen VARCHAR(100), IN DienThoai VARCHAR(50),
	IN ThuDienTu VARCHAR(50), IN NoiDung VARCHAR(500), IN NgayCapNhat DATETIME)
	INSERT INTO LienHe (Id, HoTen, DienThoai, ThuDienTu, NoiDung, NgayCapNhat)
		VALUES (Id, HoTen, DienThoai, ThuDienTu, NoiDung, NgayCapNhat) //

DROP PROCEDURE IF EXISTS LienHe_Update //
CREATE PROCEDURE LienHe_Update(IN Id CHAR(36), IN OriginalId CHAR(36), IN HoTen VARCHAR(100),
	IN DienThoai VARCHAR(50), IN ThuDienTu VARCHAR(50), IN NoiDung VARCHAR(500), IN NgayCapNhat DATETIME)
	UPDATE LienHe t SET t.Id = Id, t.HoTen = HoTen, t.DienThoai = DienThoai, t.ThuDienTu = ThuDienTu,
		t.NoiDung = NoiDung, t.NgayCapNhat = NgayCapNhat
		WHERE t.Id = OriginalId //

DROP PROCEDURE IF EXISTS LienHe_Delete //
CREATE PROCEDURE LienHe_Delete(IN Id CHAR(36))
	DELETE FROM LienHe WHERE LienHe.Id = Id //

-- LienLac ---------------------------------------------------------------------------------------------

DROP PROCEDURE IF EXISTS LienLac_Get_List //
CREATE PROCEDURE LienLac_Get_List()
BEGIN
	SELECT t.Id, t.Name, t.Value, t.Status, t.LastUpdated
		FROM LienLac t;
	SELECT FOUND_ROWS();
END //

DROP PROCEDURE IF EXISTS LienLac_GetById //
CREATE PROCEDURE LienLac_GetById(IN Id INT)
BEGIN
	SELECT t.Id, t.Name, t.Value, t.Status, t.LastUpdated
		FROM LienLac t WHERE t.Id = Id;
	SELECT FOUND_ROWS();
END //

DROP PROCEDURE IF EXISTS LienLac_GetPaged //
CREATE PROCEDURE LienLac_GetPaged(IN WhereClause LONGTEXT, IN OrderBy LONGTEXT, IN PageIndex INT,
	IN PageSize INT)
BEGIN
	DECLARE w LONGTEXT DEFAULT IF(IFNULL(TRIM(WhereClause), '') = '', '', CONCAT(' WHERE ', WhereClause));
	DECLARE o BIGINT DEFAULT CAST(PageIndex AS SIGNED) * PageSize;
	PREPARE st FROM CONCAT('SELECT Id, Name, Value, Status, LastUpdated
		FROM LienLac', w,
		' ORDER BY ', IF(IFNULL(TRIM(OrderBy), '') = '', 'Id', OrderBy), ' LIMIT ?, ?');
	EXECUTE st USING o, PageSize;
	PREPARE st FROM CONCAT('SELECT COUNT(*) FROM LienLac', w);
	EXECUTE st;
	DEALLOCATE PREPARE st;
END //

DROP PROCEDURE IF EXISTS LienLac_Find //
CREATE PROCEDURE LienLac_Find(IN SearchUsingOR BOOLEAN, IN Id INT, IN Name VARCHAR(50), IN Value VARCHAR(50),
	IN Status BOOLEAN, IN LastUpdated DATETIME)
BEGIN
	SELECT t.Id, t.Name, t.Value, t.Status, t.LastUpdated
		FROM LienLac t
		WHERE IF(SearchUsingOR,
			(Id IS NULL AND Name IS NULL AND Value IS NULL AND Status IS NULL AND LastUpdated IS NULL)
			OR t.Id = Id OR t.Name = Name OR t.Value = Value OR t.Status = Status OR t.LastUpdated = LastUpdated,
			(Id IS NULL OR t.Id = Id) AND (Name IS NULL OR t.Name = Name) AND
			(Value IS NULL OR t.Value = Value) AND (Status IS NULL OR t.Status = Status) AND
			(LastUpdated IS NULL OR t.LastUpdated = LastUpdated));
	SELECT FOUND_ROWS();
END //

DROP PROCEDURE IF EXISTS LienLac_Insert //
CREATE PROCEDURE LienLac_Insert(OUT Id INT, IN Name VARCHAR(50), IN Value VARCHAR(50), IN Status BOOLEAN,
	IN LastUpdated DATETIME)
BEGIN
	INSERT INTO LienLac (Name, Value, Status, LastUpdated)
		VALUES (Name, Value, Status, LastUpdated);
	SET Id = LAST_INSERT_ID();
END //

DROP PROCEDURE IF EXISTS LienLac_Update //
CREATE PROCEDURE LienLac_Update(IN Id INT, IN Name VARCHAR(50), IN Value VARCHAR(50), IN Status BOOLEAN,
	IN LastUpdated DATETIME)
	UPDATE LienLac t SET t.Name = Name, t.Value = Value, t.Status = Status, t.LastUpdated = LastUpdated
		WHERE t.Id = Id //

DROP PROCEDURE IF EXISTS LienLac_Delete //
CREATE PROCEDURE LienLac_Delete(IN Id INT)
	DELETE FROM LienLac WHERE LienLac.Id = Id //

-- LoaiThe ---------------------------------------------------------------------------------------------

DROP PROCEDURE IF EXISTS LoaiThe_Get_List //
CREATE PROCEDURE LoaiThe_Get_List()
BEGIN
	SELECT t.Id, t.TenLoaiThe, t.GiaTien, t.TrangThai
		FROM LoaiThe t;
	SELECT FOUND_ROWS();
END //

DROP PROCEDURE IF EXISTS LoaiThe_GetById //
CREATE PROCEDURE LoaiThe_GetById(IN Id INT)
BEGIN
	SELECT t.Id, t.TenLoaiThe, t.GiaTien, t.TrangThai
		FROM LoaiThe t WHERE t.Id = Id;
	SELECT FOUND_ROWS();
END //

DROP PROCEDURE IF EXISTS LoaiThe_GetPaged //
CREATE PROCEDURE LoaiThe_GetPaged(IN WhereClause LONGTEXT, IN OrderBy LONGTEXT, IN PageIndex INT,
	IN PageSize INT)
BEGIN
	DECLARE w LONGTEXT DEFAULT IF(IFNULL(TRIM(WhereClause), '') = '', '', CONCAT(' WHERE ', WhereClause));
	DECLARE o BIGINT DEFAULT CAST(PageIndex AS SIGNED) * PageSize;
	PREPARE st FROM CONCAT('SELECT Id, TenLoaiThe, GiaTien, TrangThai
		FROM LoaiThe', w,
		' ORDER BY ', IF(IFNULL(TRIM(OrderBy), '') = '', 'Id', OrderBy), ' LIMIT ?, ?');
	EXECUTE st USING o, PageSize;
	PREPARE st FROM CONCAT('SELECT COUNT(*) FROM LoaiThe', w);
	EXECUTE st;
	DEALLOCATE PREPARE st;
END //

DROP PROCEDURE IF EXISTS LoaiThe_Find //
CREATE PROCEDURE LoaiThe_Find(IN SearchUsingOR BOOLEAN, IN Id INT, IN TenLoaiThe VARCHAR(50),
	IN GiaTien VARCHAR(7), IN TrangThai BOOLEAN)
BEGIN
	SELECT t.Id, t.TenLoaiThe, t.GiaTien, t.TrangThai
		FROM LoaiThe t
		WHERE IF(SearchUsingOR,
			(Id IS NULL AND TenLoaiThe IS NULL AND GiaTien IS NULL AND TrangThai IS NULL)
			OR t.Id = Id OR t.TenLoaiThe = TenLoaiThe OR t.GiaTien = GiaTien OR t.TrangThai = TrangThai,
			(Id IS NULL OR t.Id = Id) AND (TenLoaiThe IS NULL OR t.TenLoaiThe = TenLoaiThe) AND
			(GiaTien IS NULL OR t.GiaTien = GiaTien) AND (TrangThai IS NULL OR t.TrangThai = TrangThai));
	SELECT FOUND_ROWS();
END //

DROP PROCEDURE IF EXISTS LoaiThe_Insert //
CREATE PROCEDURE LoaiThe_Insert(OUT Id INT, IN TenLoaiThe VARCHAR(50), IN GiaTien VARCHAR(7),
	IN TrangThai BOOLEAN)
BEGIN
	INSERT INTO LoaiThe (TenLoaiThe, GiaTien, TrangThai)
		VALUES (TenLoaiThe, GiaTien, TrangThai);
	SET Id = LAST_INSERT_ID();
END //

DROP PROCEDURE IF EXISTS LoaiThe_Update //
CREATE PROCEDURE LoaiThe_Update(IN Id INT, IN TenLoaiThe VARCHAR(50), IN GiaTien VARCHAR(7),
	IN TrangThai BOOLEAN)
	UPDATE LoaiThe t SET t.TenLoaiThe = TenLoaiThe, t.GiaTien = GiaTien, t.TrangThai = TrangThai
		WHERE t.Id = Id //

DROP PROCEDURE IF EXISTS LoaiThe_Delete //
CREATE PROCEDURE LoaiThe_Delete(IN Id INT)
	DELETE FROM LoaiThe WHERE LoaiThe.Id = Id //

-- MaTheHV ---------------------------------------------------------------------------------------------

DROP PROCEDURE IF EXISTS MaTheHV_Get_List //
CREATE PROCEDURE MaTheHV_Get_List()
BEGIN
	SELECT t.Id, t.MaThe
		FROM MaTheHV t;
	SELECT FOUND_ROWS();
END //

DROP PROCEDURE IF EXISTS MaTheHV_GetById //
CREATE PROCEDURE MaTheHV_GetById(IN Id INT)
BEGIN
	SELECT t.Id, t.MaThe
		FROM MaTheHV t WHERE t.Id = Id;
	SELECT FOUND_ROWS();
END //

DROP PROCEDURE IF EXISTS MaTheHV_GetByMaThe //
CREATE PROCEDURE MaTheHV_GetByMaThe(IN MaThe VARCHAR(16))
BEGIN
	SELECT t.Id, t.MaThe
		FROM MaTheHV t WHERE t.MaThe = MaThe;
	SELECT FOUND_ROWS();
END //

DROP PROCEDURE IF EXISTS MaTheHV_GetPaged //
CREATE PROCEDURE MaTheHV_GetPaged(IN WhereClause LONGTEXT, IN OrderBy LONGTEXT, IN PageIndex INT,
	IN PageSize INT)
BEGIN
	DECLARE w LONGTEXT DEFAULT IF(IFNULL(TRIM(WhereClause), '') = '', '', CONCAT(' WHERE ', WhereClause));
	DECLARE o BIGINT DEFAULT CAST(PageIndex AS SIGNED) * PageSize;
	PREPARE st FROM CONCAT('SELECT Id, MaThe
		FROM MaTheHV', w,
		' ORDER BY ', IF(IFNULL(TRIM(OrderBy), '') = '', 'Id', OrderBy), ' LIMIT ?, ?');
	EXECUTE st USING o, PageSize;
	PREPARE st FROM CONCAT('SELECT COUNT(*) FROM MaTheHV', w);
	EXECUTE st;
	DEALLOCATE PREPARE st;
END //

DROP PROCEDURE IF EXISTS MaTheHV_Find //
CREATE PROCEDURE MaTheHV_Find(IN SearchUsingOR BOOLEAN, IN Id INT, IN MaThe VARCHAR(16))
BEGIN
	SELECT t.Id, t.MaThe
		FROM MaTheHV t
		WHERE IF(SearchUsingOR,
			(Id IS NULL AND MaThe IS NULL)
			OR t.Id = Id OR t.MaThe = MaThe,
			(Id IS NULL OR t.Id = Id) AND (MaThe IS NULL OR t.MaThe = MaThe));
	SELECT FOUND_ROWS();
END //

DROP PROCEDURE IF EXISTS MaTheHV_Insert //
CREATE PROCEDURE MaTheHV_Insert(OUT Id INT, IN MaThe VARCHAR(16))
BEGIN
	INSERT INTO MaTheHV (MaThe)
		VALUES (MaThe);
	SET Id = LAST_INSERT_ID();
END //

DROP PROCEDURE IF EXISTS MaTheHV_Update //
CREATE PROCEDURE MaTheHV_Update(IN Id INT, IN MaThe VARCHAR(16))
	UPDATE MaTheHV t SET t.MaThe = MaThe
		WHERE t.Id = Id //

DROP PROCEDURE IF EXISTS MaTheHV_Delete //
CREATE PROCEDURE MaTheHV_Delete(IN Id INT)
	DELETE FROM MaTheHV WHERE MaTheHV.Id = Id //

-- MuaThe ----------------------------------------------------------------------------------------------

DROP PROCEDURE IF EXISTS MuaThe_Get_List //
CREATE PROCEDURE MuaThe_Get_List()
BEGIN
	SELECT t.Id, t.IdLoaiThe, t.HoTen, t.SoCMND, t.DiaChi, t.NgaySinh, t.Phone, t.Email, t.TrangThai,
		t.NgayCapNhat
		FROM MuaThe t;
	SELECT FOUND_ROWS();
END //

DROP PROCEDURE IF EXISTS MuaThe_GetById //
CREATE PROCEDURE MuaThe_GetById(IN Id INT)
BEGIN
	SELECT t.Id, t.IdLoaiThe, t.HoTen, t.SoCMND, t.DiaChi, t.NgaySinh, t.Phone, t.Email, t.TrangThai,
		t.NgayCapNhat
		FROM MuaThe t WHERE t.Id = Id;
	SELECT FOUND_ROWS();
END //

DROP PROCEDURE IF EXISTS MuaThe_GetByIdLoaiThe //
CREATE PROCEDURE MuaThe_GetByIdLoaiThe(IN IdLoaiThe INT)
BEGIN
	SELECT t.Id, t.IdLoaiThe, t.HoTen, t.SoCMND, t.DiaChi, t.NgaySinh, t.Phone, t.Email, t.TrangThai,
		t.NgayCapNhat
		FROM MuaThe t WHERE t.IdLoaiThe = IdLoaiThe;
	SELECT FOUND_ROWS();
END //

DROP PROCEDURE IF EXISTS MuaThe_GetPaged //
CREATE PROCEDURE MuaThe_GetPaged(IN WhereClause LONGTEXT, IN OrderBy LONGTEXT, IN PageIndex INT, IN PageSize INT)
BEGIN
	DECLARE w LONGTEXT DEFAULT IF(IFNULL(TRIM(WhereClause), '') = '', '', CONCAT(' WHERE ', WhereClause));
	DECLARE o BIGINT DEFAULT CAST(PageIndex AS SIGNED) * PageSize;
	PREPARE st FROM CONCAT('SELECT Id, IdLoaiThe, HoTen, SoCMND, DiaChi, NgaySinh, Phone, Email, TrangThai,
		NgayCapNhat
		FROM MuaThe', w,
		' ORDER BY ', IF(IFNULL(TRIM(OrderBy), '') = '', 'Id', OrderBy), ' LIMIT ?, ?');
	EXECUTE st USING o, PageSize;
	PREPARE st FROM CONCAT('SELECT COUNT(*) FROM MuaThe', w);
	EXECUTE st;
	DEALLOCATE PREPARE st;
END //

DROP PROCEDURE IF EXISTS MuaThe_Find //
CREATE PROCEDURE MuaThe_Find(IN SearchUsingOR BOOLEAN, IN Id INT, IN IdLoaiThe INT, IN HoTen VARCHAR(100),
	IN SoCmnd VARCHAR(50), IN DiaChi VARCHAR(250), IN NgaySinh DATETIME, IN Phone VARCHAR(12),
	IN Email VARCHAR(200), IN TrangThai BOOLEAN, IN NgayCapNhat DATETIME)
BEGIN
	SELECT t.Id, t.IdLoaiThe, t.HoTen, t.SoCMND, t.DiaChi, t.NgaySinh, t.Phone, t.Email, t.TrangThai,
		t.NgayCapNhat
		FROM MuaThe t
		WHERE IF(SearchUsingOR,
			(Id IS NULL AND IdLoaiThe IS NULL AND HoTen IS NULL AND SoCmnd IS NULL AND DiaChi IS NULL AND
			NgaySinh IS NULL AND Phone IS NULL AND Email IS NULL AND TrangThai IS NULL AND NgayCapNhat IS NULL)
			OR t.Id = Id OR t.IdLoaiThe = IdLoaiThe OR t.HoTen = HoTen OR t.SoCMND = SoCmnd OR
			t.DiaChi = DiaChi OR t.NgaySinh = NgaySinh OR t.Phone = Phone OR t.Email = Email OR
			t.TrangThai = TrangThai OR t.NgayCapNhat = NgayCapNhat,
			(Id IS NULL OR t.Id = Id) AND (IdLoaiThe IS NULL OR t.IdLoaiThe = IdLoaiThe) AND
			(HoTen IS NULL OR t.HoTen = HoTen) AND (SoCmnd IS NULL OR t.SoCMND = SoCmnd) AND
			(DiaChi IS NULL OR t.DiaChi = DiaChi) AND (NgaySinh IS NULL OR t.NgaySinh = NgaySinh) AND
			(Phone IS NULL OR t.Phone = Phone) AND (Email IS NULL OR t.Email = Email) AND
			(TrangThai IS NULL OR t.TrangThai = TrangThai) AND
			(NgayCapNhat IS NULL OR t.NgayCapNhat = NgayCapNhat));
	SELECT FOUND_ROWS();
END //

DROP PROCEDURE IF EXISTS MuaThe_Insert //
CREATE PROCEDURE MuaThe_Insert(OUT Id INT, IN IdLoaiThe INT, IN HoTen VARCHAR(100), IN SoCmnd VARCHAR(50),
	IN DiaChi VARCHAR(250), IN NgaySinh DATETIME, IN Phone VARCHAR(12), IN Email VARCHAR(200),
	IN TrangThai BOOLEAN, IN NgayCapNhat DATETIME)
BEGIN
	INSERT INTO MuaThe (IdLoaiThe, HoTen, SoCMND, DiaChi, NgaySinh, Phone, Email, TrangThai, NgayCapNhat)
		VALUES (IdLoaiThe, HoTen, SoCmnd, DiaChi, NgaySinh, Phone, Email, TrangThai, NgayCapNhat);
	SET Id = LAST_INSERT_ID();
END //

DROP PROCEDURE IF EXISTS MuaThe_Update //
CREATE PROCEDURE MuaThe_Update(IN Id INT, IN IdLoaiThe INT, IN HoTen VARCHAR(100), IN SoCmnd VARCHAR(50),
	IN DiaChi VARCHAR(250), IN NgaySinh DATETIME, IN Phone VARCHAR(12), IN Email VARCHAR(200),
	IN TrangThai BOOLEAN, IN NgayCapNhat DATETIME)
	UPDATE MuaThe t SET t.IdLoaiThe = IdLoaiThe, t.HoTen = HoTen, t.SoCMND = SoCmnd, t.DiaChi = DiaChi,
		t.NgaySinh = NgaySinh, t.Phone = Phone, t.Email = Email, t.TrangThai = TrangThai,
		t.NgayCapNhat = NgayCapNhat
		WHERE t.Id = Id //

DROP PROCEDURE IF EXISTS MuaThe_Delete //
CREATE PROCEDURE MuaThe_Delete(IN Id INT)
	DELETE FROM MuaThe WHERE MuaThe.Id = Id //

-- NguoiDung -------------------------------------------------------------------------------------------

DROP PROCEDURE IF EXISTS NguoiDung_Get_List //
CREATE PROCEDURE NguoiDung_Get_List()
BEGIN
	SELECT t.Id, t.HoTen, t.TenTruyCap, t.MatKhau, t.MaTruyCap, t.NgayCapNhat
		FROM NguoiDung t;
	SELECT FOUND_ROWS();
END //

DROP PROCEDURE IF EXISTS NguoiDung_GetById //
CREATE PROCEDURE NguoiDung_GetById(IN Id INT)
BEGIN
	SELECT t.Id, t.HoTen, t.TenTruyCap, t.MatKhau, t.MaTruyCap, t.NgayCapNhat
		FROM NguoiDung t WHERE t.Id = Id;
	SELECT FOUND_ROWS();
END //

DROP PROCEDURE IF EXISTS NguoiDung_GetByTenTruyCap //
CREATE PROCEDURE NguoiDung_GetByTenTruyCap(IN TenTruyCap VARCHAR(50))
BEGIN
	SELECT t.Id, t.HoTen, t.TenTruyCap, t.MatKhau, t.MaTruyCap, t.NgayCapNhat
		FROM NguoiDung t WHERE t.TenTruyCap = TenTruyCap;
	SELECT FOUND_ROWS();
END //

DROP PROCEDURE IF EXISTS NguoiDung_GetPaged //
CREATE PROCEDURE NguoiDung_GetPaged(IN WhereClause LONGTEXT, IN OrderBy LONGTEXT, IN PageIndex INT,
	IN PageSize INT)
BEGIN
	DECLARE w LONGTEXT DEFAULT IF(IFNULL(TRIM(WhereClause), '') = '', '', CONCAT(' WHERE ', WhereClause));
	DECLARE o BIGINT DEFAULT CAST(PageIndex AS SIGNED) * PageSize;
	PREPARE st FROM CONCAT('SELECT Id, HoTen, TenTruyCap, MatKhau, MaTruyCap, NgayCapNhat
		FROM NguoiDung', w,
		' ORDER BY ', IF(IFNULL(TRIM(OrderBy), '') = '', 'Id', OrderBy), ' LIMIT ?, ?');
	EXECUTE st USING o, PageSize;
	PREPARE st FROM CONCAT('SELECT COUNT(*) FROM NguoiDung', w);
	EXECUTE st;
	DEALLOCATE PREPARE st;
END //

DROP PROCEDURE IF EXISTS NguoiDung_Find //
CREATE PROCEDURE NguoiDung_Find(IN SearchUsingOR BOOLEAN, IN Id INT, IN HoTen VARCHAR(100),
	IN TenTruyCap VARCHAR(50), IN MatKhau VARCHAR(100), IN MaTruyCap VARCHAR(100), IN NgayCapNhat DATETIME)
BEGIN
	SELECT t.Id, t.HoTen, t.TenTruyCap, t.MatKhau, t.MaTruyCap, t.NgayCapNhat
		FROM NguoiDung t
		WHERE IF(SearchUsingOR,
			(Id IS NULL AND HoTen IS NULL AND TenTruyCap IS NULL AND MatKhau IS NULL AND MaTruyCap IS NULL AND
			NgayCapNhat IS NULL)
			OR t.Id = Id OR t.HoTen = HoTen OR t.TenTruyCap = TenTruyCap OR t.MatKhau = MatKhau OR
			t.MaTruyCap = MaTruyCap OR t.NgayCapNhat = NgayCapNhat,
			(Id IS NULL OR t.Id = Id) AND (HoTen IS NULL OR t.HoTen = HoTen) AND
			(TenTruyCap IS NULL OR t.TenTruyCap = TenTruyCap) AND (MatKhau IS NULL OR t.MatKhau = MatKhau) AND
			(MaTruyCap IS NULL OR t.MaTruyCap = MaTruyCap) AND
			(NgayCapNhat IS NULL OR t.NgayCapNhat = NgayCapNhat));
	SELECT FOUND_ROWS();
END //

DROP PROCEDURE IF EXISTS NguoiDung_Insert //
CREATE PROCEDURE NguoiDung_Insert(OUT Id INT, IN HoTen VARCHAR(100), IN TenTruyCap VARCHAR(50),
	IN MatKhau VARCHAR(100), IN MaTruyCap VARCHAR(100), IN NgayCapNhat DATETIME)
BEGIN
	INSERT INTO NguoiDung (HoTen, TenTruyCap, MatKhau, MaTruyCap, NgayCapNhat)
		VALUES (HoTen, TenTruyCap, MatKhau, MaTruyCap, NgayCapNhat);
	SET Id = LAST_INSERT_ID();
END //

DROP PROCEDURE IF EXISTS NguoiDung_Update //
CREATE PROCEDURE NguoiDung_Update(IN Id INT, IN HoTen VARCHAR(100), IN TenTruyCap VARCHAR(50),
	IN MatKhau VARCHAR(100), IN MaTruyCap VARCHAR(100), IN NgayCapNhat DATETIME)
	UPDATE NguoiDung t SET t.HoTen = HoTen, t.TenTruyCap = TenTruyCap, t.MatKhau = MatKhau,
		t.MaTruyCap = MaTruyCap, t.NgayCapNhat = NgayCapNhat
		WHERE t.Id = Id //

DROP PROCEDURE IF EXISTS NguoiDung_Delete //
CREATE PROCEDURE NguoiDung_Delete(IN Id INT)
	DELETE FROM NguoiDung WHERE NguoiDung.Id = Id //

-- NhomChuyenMuc ---------------------------------------------------------------------------------------

DROP PROCEDURE IF EXISTS NhomChuyenMuc_Get_List //
CREATE PROCEDURE NhomChuyenMuc_Get_List()
BEGIN
	SELECT t.Id, t.TenChuyenMuc, t.TrangThai
		FROM NhomChuyenMuc t;
	SELECT FOUND_ROWS();
END //

DROP PROCEDURE IF EXISTS NhomChuyenMuc_GetById //
CREATE PROCEDURE NhomChuyenMuc_GetById(IN Id INT)
BEGIN
	SELECT t.Id, t.TenChuyenMuc, t.TrangThai
		FROM NhomChuyenMuc t WHERE t.Id = Id;
	SELECT FOUND_ROWS();
END //

DROP PROCEDURE IF EXISTS NhomChuyenMuc_GetPaged //
CREATE PROCEDURE NhomChuyenMuc_GetPaged(IN WhereClause LONGTEXT, IN OrderBy LONGTEXT, IN PageIndex INT,
	IN PageSize INT)
BEGIN
	DECLARE w LONGTEXT DEFAULT IF(IFNULL(TRIM(WhereClause), '') = '', '', CONCAT(' WHERE ', WhereClause));
	DECLARE o BIGINT DEFAULT CAST(PageIndex AS SIGNED) * PageSize;
	PREPARE st FROM CONCAT('SELECT Id, TenChuyenMuc, TrangThai
		FROM NhomChuyenMuc', w,
		' ORDER BY ', IF(IFNULL(TRIM(OrderBy), '') = '', 'Id', OrderBy), ' LIMIT ?, ?');
	EXECUTE st USING o, PageSize;
	PREPARE st FROM CONCAT('SELECT COUNT(*) FROM NhomChuyenMuc', w);
	EXECUTE st;
	DEALLOCATE PREPARE st;
END //

DROP PROCEDURE IF EXISTS NhomChuyenMuc_Find //
CREATE PROCEDURE NhomChuyenMuc_Find(IN SearchUsingOR BOOLEAN, IN Id INT, IN TenChuyenMuc VARCHAR(100),
	IN TrangThai BOOLEAN)
BEGIN
	SELECT t.Id, t.TenChuyenMuc, t.TrangThai
		FROM NhomChuyenMuc t
		WHERE IF(SearchUsingOR,
			(Id IS NULL AND TenChuyenMuc IS NULL AND TrangThai IS NULL)
			OR t.Id = Id OR t.TenChuyenMuc = TenChuyenMuc OR t.TrangThai = TrangThai,
			(Id IS NULL OR t.Id = Id) AND (TenChuyenMuc IS NULL OR t.TenChuyenMuc = TenChuyenMuc) AND
			(TrangThai IS NULL OR t.TrangThai = TrangThai));
	SELECT FOUND_ROWS();
END //

DROP PROCEDURE IF EXISTS NhomChuyenMuc_Insert //
CREATE PROCEDURE NhomChuyenMuc_Insert(OUT Id INT, IN TenChuyenMuc VARCHAR(100), IN TrangThai BOOLEAN)
BEGIN
	INSERT INTO NhomChuyenMuc (TenChuyenMuc, TrangThai)
		VALUES (TenChuyenMuc, TrangThai);
	SET Id = LAST_INSERT_ID();
END //

DROP PROCEDURE IF EXISTS NhomChuyenMuc_Update //
CREATE PROCEDURE NhomChuyenMuc_Update(IN Id INT, IN TenChuyenMuc VARCHAR(100), IN TrangThai BOOLEAN)
	UPDATE NhomChuyenMuc t SET t.TenChuyenMuc = TenChuyenMuc, t.TrangThai = TrangThai
		WHERE t.Id = Id //

DROP PROCEDURE IF EXISTS NhomChuyenMuc_Delete //
CREATE PROCEDURE NhomChuyenMuc_Delete(IN Id INT)
	DELETE FROM NhomChuyenMuc WHERE NhomChuyenMuc.Id = Id //

-- NhomQuangCao ----------------------------------------------------------------------------------------

DROP PROCEDURE IF EXISTS NhomQuangCao_Get_List //
CREATE PROCEDURE NhomQuangCao_Get_List()
BEGIN
	SELECT t.Id, t.Ten, t.TrangThai
		FROM NhomQuangCao t;
	SELECT FOUND_ROWS();
END //

DROP PROCEDURE IF EXISTS NhomQuangCao_GetById //
CREATE PROCEDURE NhomQuangCao_GetById(IN Id INT)
BEGIN
	SELECT t.Id, t.Ten, t.TrangThai
		FROM NhomQuangCao t WHERE t.Id = Id;
	SELECT FOUND_ROWS();
END //

DROP PROCEDURE IF EXISTS NhomQuangCao_GetPaged //
CREATE PROCEDURE NhomQuangCao_GetPaged(IN WhereClause LONGTEXT, IN OrderBy LONGTEXT, IN PageIndex INT,
	IN PageSize INT)
BEGIN
	DECLARE w LONGTEXT DEFAULT IF(IFNULL(TRIM(WhereClause), '') = '', '', CONCAT(' WHERE ', WhereClause));
	DECLARE o BIGINT DEFAULT CAST(PageIndex AS SIGNED) * PageSize;
	PREPARE st FROM CONCAT('SELECT Id, Ten, TrangThai
		FROM NhomQuangCao', w,
		' ORDER BY ', IF(IFNULL(TRIM(OrderBy), '') = '', 'Id', OrderBy), ' LIMIT ?, ?');
	EXECUTE st USING o, PageSize;
	PREPARE st FROM CONCAT('SELECT COUNT(*) FROM NhomQuangCao', w);
	EXECUTE st;
	DEALLOCATE PREPARE st;
END //

DROP PROCEDURE IF EXISTS NhomQuangCao_Find //
CREATE PROCEDURE NhomQuangCao_Find(IN SearchUsingOR BOOLEAN, IN Id INT, IN Ten VARCHAR(100),
	IN TrangThai BOOLEAN)
BEGIN
	SELECT t.Id, t.Ten, t.TrangThai
		FROM NhomQuangCao t
		WHERE IF(SearchUsingOR,
			(Id IS NULL AND Ten IS NULL AND TrangThai IS NULL)
			OR t.Id = Id OR t.Ten = Ten OR t.TrangThai = TrangThai,
			(Id IS NULL OR t.Id = Id) AND (Ten IS NULL OR t.Ten = Ten) AND
			(TrangThai IS NULL OR t.TrangThai = TrangThai));
	SELECT FOUND_ROWS();
END //

DROP PROCEDURE IF EXISTS NhomQuangCao_Insert //
CREATE PROCEDURE NhomQuangCao_Insert(OUT Id INT, IN Ten VARCHAR(100), IN TrangThai BOOLEAN)
BEGIN
	INSERT INTO NhomQuangCao (Ten, TrangThai)
		VALUES (Ten, TrangThai);
	SET Id = LAST_INSERT_ID();
END //

DROP PROCEDURE IF EXISTS NhomQuangCao_Update //
CREATE PROCEDURE NhomQuangCao_Update(IN Id INT, IN Ten VARCHAR(100), IN TrangThai BOOLEAN)
	UPDATE NhomQuangCao t SET t.Ten = Ten, t.TrangThai = TrangThai
		WHERE t.Id = Id //

DROP PROCEDURE IF EXISTS NhomQuangCao_Delete //
CREATE PROCEDURE NhomQuangCao_Delete(IN Id INT)
	DELETE FROM NhomQuangCao WHERE NhomQuangCao.Id = Id //

-- NhomTinTuc ------------------------------------------------------------------------------------------

DROP PROCEDURE IF EXISTS NhomTinTuc_Get_List //
CREATE PROCEDURE NhomTinTuc_Get_List()
BEGIN
	SELECT t.Id, t.TenNhom, t.TrangThai
		FROM NhomTinTuc t;
	SELECT FOUND_ROWS();
END //

DROP PROCEDURE IF EXISTS NhomTinTuc_GetById //
CREATE PROCEDURE NhomTinTuc_GetById(IN Id INT)
BEGIN
	SELECT t.Id, t.TenNhom, t.TrangThai
		FROM NhomTinTuc t WHERE t.Id = Id;
	SELECT FOUND_ROWS();
END //

DROP PROCEDURE IF EXISTS NhomTinTuc_GetPaged //
CREATE PROCEDURE NhomTinTuc_GetPaged(IN WhereClause LONGTEXT, IN OrderBy LONGTEXT, IN PageIndex INT,
	IN PageSize INT)
BEGIN
	DECLARE w LONGTEXT DEFAULT IF(IFNULL(TRIM(WhereClause), '') = '', '', CONCAT(' WHERE ', WhereClause));
	DECLARE o BIGINT DEFAULT CAST(PageIndex AS SIGNED) * PageSize;
	PREPARE st FROM CONCAT('SELECT Id, TenNhom, TrangThai
		FROM NhomTinTuc', w,
		' ORDER BY ', IF(IFNULL(TRIM(OrderBy), '') = '', 'Id', OrderBy), ' LIMIT ?, ?');
	EXECUTE st USING o, PageSize;
	PREPARE st FROM CONCAT('SELECT COUNT(*) FROM NhomTinTuc', w);
	EXECUTE st;
	DEALLOCATE PREPARE st;
END //

DROP PROCEDURE IF EXISTS NhomTinTuc_Find //
CREATE PROCEDURE NhomTinTuc_Find(IN SearchUsingOR BOOLEAN, IN Id INT, IN TenNhom VARCHAR(50),
	IN TrangThai BOOLEAN)
BEGIN
	SELECT t.Id, t.TenNhom, t.TrangThai
		FROM NhomTinTuc t
		WHERE IF(SearchUsingOR,
			(Id IS NULL AND TenNhom IS NULL AND TrangThai IS NULL)
			OR t.Id = Id OR t.TenNhom = TenNhom OR t.TrangThai = TrangThai,
			(Id IS NULL OR t.Id = Id) AND (TenNhom IS NULL OR t.TenNhom = TenNhom) AND
			(TrangThai IS NULL OR t.TrangThai = TrangThai));
	SELECT FOUND_ROWS();
END //

DROP PROCEDURE IF EXISTS NhomTinTuc_Insert //
CREATE PROCEDURE NhomTinTuc_Insert(OUT Id INT, IN TenNhom VARCHAR(50), IN TrangThai BOOLEAN)
BEGIN
	INSERT INTO NhomTinTuc (TenNhom, TrangThai)
		VALUES (TenNhom, TrangThai);
	SET Id = LAST_INSERT_ID();
END //

DROP PROCEDURE IF EXISTS NhomTinTuc_Update //
CREATE PROCEDURE NhomTinTuc_Update(IN Id INT, IN TenNhom VARCHAR(50), IN TrangThai BOOLEAN)
	UPDATE NhomTinTuc t SET t.TenNhom = TenNhom, t.TrangThai = TrangThai
		WHERE t.Id = Id //

DROP PROCEDURE IF EXISTS NhomTinTuc_Delete //
CREATE PROCEDURE NhomTinTuc_Delete(IN Id INT)
	DELETE FROM NhomTinTuc WHERE NhomTinTuc.Id = Id //

-- ThanhPho --------------------------------------------------------------------------------------------

DROP PROCEDURE IF EXISTS ThanhPho_Get_List //
CREATE PROCEDURE ThanhPho_Get_List()
BEGIN
	SELECT t.Id, t.TenThanhPho, t.TrangThai
		FROM ThanhPho t;
	SELECT FOUND_ROWS();
END //

DROP PROCEDURE IF EXISTS ThanhPho_GetById //
CREATE PROCEDURE ThanhPho_GetById(IN Id INT)
BEGIN
	SELECT t.Id, t.TenThanhPho, t.TrangThai
		FROM ThanhPho t WHERE t.Id = Id;
	SELECT FOUND_ROWS();
END //

DROP PROCEDURE IF EXISTS ThanhPho_GetPaged //
CREATE PROCEDURE ThanhPho_GetPaged(IN WhereClause LONGTEXT, IN OrderBy LONGTEXT, IN PageIndex INT,
	IN PageSize INT)
BEGIN
	DECLARE w LONGTEXT DEFAULT IF(IFNULL(TRIM(WhereClause), '') = '', '', CONCAT(' WHERE ', WhereClause));
	DECLARE o BIGINT DEFAULT CAST(PageIndex AS SIGNED) * PageSize;
	PREPARE st FROM CONCAT('SELECT Id, TenThanhPho, TrangThai
		FROM ThanhPho', w,
		' ORDER BY ', IF(IFNULL(TRIM(OrderBy), '') = '', 'Id', OrderBy), ' LIMIT ?, ?');
	EXECUTE st USING o, PageSize;
	PREPARE st FROM CONCAT('SELECT COUNT(*) FROM ThanhPho', w);
	EXECUTE st;
	DEALLOCATE PREPARE st;
END //

DROP PROCEDURE IF EXISTS ThanhPho_Find //
CREATE PROCEDURE ThanhPho_Find(IN SearchUsingOR BOOLEAN, IN Id INT, IN TenThanhPho VARCHAR(50),
	IN TrangThai BOOLEAN)
BEGIN
	SELECT t.Id, t.TenThanhPho, t.TrangThai
		FROM ThanhPho t
		WHERE IF(SearchUsingOR,
			(Id IS NULL AND TenThanhPho IS NULL AND TrangThai IS NULL)
			OR t.Id = Id OR t.TenThanhPho = TenThanhPho OR t.TrangThai = TrangThai,
			(Id IS NULL OR t.Id = Id) AND (TenThanhPho IS NULL OR t.TenThanhPho = TenThanhPho) AND
			(TrangThai IS NULL OR t.TrangThai = TrangThai));
	SELECT FOUND_ROWS();
END //

DROP PROCEDURE IF EXISTS ThanhPho_Insert //
CREATE PROCEDURE ThanhPho_Insert(OUT Id INT, IN TenThanhPho VARCHAR(50), IN TrangThai BOOLEAN)
BEGIN
	INSERT INTO ThanhPho (TenThanhPho, TrangThai)
		VALUES (TenThanhPho, TrangThai);
	SET Id = LAST_INSERT_ID();
END //

DROP PROCEDURE IF EXISTS ThanhPho_Update //
CREATE PROCEDURE ThanhPho_Update(IN Id INT, IN TenThanhPho VARCHAR(50), IN TrangThai BOOLEAN)
	UPDATE ThanhPho t SET t.TenThanhPho = TenThanhPho, t.TrangThai = TrangThai
		WHERE t.Id = Id //

DROP PROCEDURE IF EXISTS ThanhPho_Delete //
CREATE PROCEDURE ThanhPho_Delete(IN Id INT)
	DELETE FROM ThanhPho WHERE ThanhPho.Id = Id //

-- QuanHuyen -------------------------------------------------------------------------------------------

DROP PROCEDURE IF EXISTS QuanHuyen_Get_List //
CREATE PROCEDURE QuanHuyen_Get_List()
BEGIN
	SELECT t.Id, t.IdThanhPho, t.TenQuanHuyen, t.TrangThai
		FROM QuanHuyen t;
	SELECT FOUND_ROWS();
END //

DROP PROCEDURE IF EXISTS QuanHuyen_GetById //
CREATE PROCEDURE QuanHuyen_GetById(IN Id INT)
BEGIN
	SELECT t.Id, t.IdThanhPho, t.TenQuanHuyen, t.TrangThai
		FROM QuanHuyen t WHERE t.Id = Id;
	SELECT FOUND_ROWS();
END //

DROP PROCEDURE IF EXISTS QuanHuyen_GetByIdThanhPho //
CREATE PROCEDURE QuanHuyen_GetByIdThanhPho(IN IdThanhPho INT)
BEGIN
	SELECT t.Id, t.IdThanhPho, t.TenQuanHuyen, t.TrangThai
		FROM QuanHuyen t WHERE t.IdThanhPho = IdThanhPho;
	SELECT FOUND_ROWS();
END //

DROP PROCEDURE IF EXISTS QuanHuyen_GetPaged //
CREATE PROCEDURE QuanHuyen_GetPaged(IN WhereClause LONGTEXT, IN OrderBy LONGTEXT, IN PageIndex INT,
	IN PageSize INT)
BEGIN
	DECLARE w LONGTEXT DEFAULT IF(IFNULL(TRIM(WhereClause), '') = '', '', CONCAT(' WHERE ', WhereClause));
	DECLARE o BIGINT DEFAULT CAST(PageIndex AS SIGNED) * PageSize;
	PREPARE st FROM CONCAT('SELECT Id, IdThanhPho, TenQuanHuyen, TrangThai
		FROM QuanHuyen', w,
		' ORDER BY ', IF(IFNULL(TRIM(OrderBy), '') = '', 'Id', OrderBy), ' LIMIT ?, ?');
	EXECUTE st USING o, PageSize;
	PREPARE st FROM CONCAT('SELECT COUNT(*) FROM QuanHuyen', w);
	EXECUTE st;
	DEALLOCATE PREPARE st;
END //

DROP PROCEDURE IF EXISTS QuanHuyen_Find //
CREATE PROCEDURE QuanHuyen_Find(IN SearchUsingOR BOOLEAN, IN Id INT, IN IdThanhPho INT,
	IN TenQuanHuyen VARCHAR(50), IN TrangThai BOOLEAN)
BEGIN
	SELECT t.Id, t.IdThanhPho, t.TenQuanHuyen, t.TrangThai
		FROM QuanHuyen t
		WHERE IF(SearchUsingOR,
			(Id IS NULL AND IdThanhPho IS NULL AND TenQuanHuyen IS NULL AND TrangThai IS NULL)
			OR t.Id = Id OR t.IdThanhPho = IdThanhPho OR t.TenQuanHuyen = TenQuanHuyen OR
			t.TrangThai = TrangThai,
			(Id IS NULL OR t.Id = Id) AND (IdThanhPho IS NULL OR t.IdThanhPho = IdThanhPho) AND
			(TenQuanHuyen IS NULL OR t.TenQuanHuyen = TenQuanHuyen) AND
			(TrangThai IS NULL OR t.TrangThai = TrangThai));
	SELECT FOUND_ROWS();
END //

DROP PROCEDURE IF EXISTS QuanHuyen_Insert //
CREATE PROCEDURE QuanHuyen_Insert(OUT Id INT, IN IdThanhPho INT, IN TenQuanHuyen VARCHAR(50),
	IN TrangThai BOOLEAN)
BEGIN
	INSERT INTO QuanHuyen (IdThanhPho, TenQuanHuyen, TrangThai)
		VALUES (IdThanhPho, TenQuanHuyen, TrangThai);
	SET Id = LAST_INSERT_ID();
END //

DROP PROCEDURE IF EXISTS QuanHuyen_Update //
CREATE PROCEDURE QuanHuyen_Update(IN Id INT, IN IdThanhPho INT, IN TenQuanHuyen VARCHAR(50),
	IN TrangThai BOOLEAN)
	UPDATE QuanHuyen t SET t.IdThanhPho = IdThanhPho, t.TenQuanHuyen = TenQuanHuyen, t.TrangThai = TrangThai
		WHERE t.Id = Id //

DROP PROCEDURE IF EXISTS QuanHuyen_Delete //
CREATE PROCEDURE QuanHuyen_Delete(IN Id INT)
	DELETE FROM QuanHuyen WHERE QuanHuyen.Id = Id //

-- DiaDiem ---------------------------------------------------------------------------------------------

DROP PROCEDURE IF EXISTS DiaDiem_Get_List //
CREATE PROCEDURE DiaDiem_Get_List()
BEGIN
	SELECT t.Id, t.IdChuyenMuc, t.TenDiaDiem, t.TomTat, t.NoiDung, t.DiaChi, t.HoaDon, t.PhanTram, t.IdThanhPho,
		t.IdQuanHuyen, t.DiemNoiBat, t.DieuKienSuDung, t.AnhDaiDien, t.TacGia, t.NgayBatDau, t.NgayKetThuc,
		t.NgayCapNhat, t.UuTien, t.TrangThai
		FROM DiaDiem t;
	SELECT FOUND_ROWS();
END //

DROP PROCEDURE IF EXISTS DiaDiem_GetById //
CREATE PROCEDURE DiaDiem_GetById(IN Id INT)
BEGIN
	SELECT t.Id, t.IdChuyenMuc, t.TenDiaDiem, t.TomTat, t.NoiDung, t.DiaChi, t.HoaDon, t.PhanTram, t.IdThanhPho,
		t.IdQuanHuyen, t.DiemNoiBat, t.DieuKienSuDung, t.AnhDaiDien, t.TacGia, t.NgayBatDau, t.NgayKetThuc,
		t.NgayCapNhat, t.UuTien, t.TrangThai
		FROM DiaDiem t WHERE t.Id = Id;
	SELECT FOUND_ROWS();
END //

DROP PROCEDURE IF EXISTS DiaDiem_GetByIdChuyenMuc //
CREATE PROCEDURE DiaDiem_GetByIdChuyenMuc(IN IdChuyenMuc INT)
BEGIN
	SELECT t.Id, t.IdChuyenMuc, t.TenDiaDiem, t.TomTat, t.NoiDung, t.DiaChi, t.HoaDon, t.PhanTram, t.IdThanhPho,
		t.IdQuanHuyen, t.DiemNoiBat, t.DieuKienSuDung, t.AnhDaiDien, t.TacGia, t.NgayBatDau, t.NgayKetThuc,
		t.NgayCapNhat, t.UuTien, t.TrangThai
		FROM DiaDiem t WHERE t.IdChuyenMuc = IdChuyenMuc;
	SELECT FOUND_ROWS();
END //

DROP PROCEDURE IF EXISTS DiaDiem_GetByIdQuanHuyen //
CREATE PROCEDURE DiaDiem_GetByIdQuanHuyen(IN IdQuanHuyen INT)
BEGIN
	SELECT t.Id, t.IdChuyenMuc, t.TenDiaDiem, t.TomTat, t.NoiDung, t.DiaChi, t.HoaDon, t.PhanTram, t.IdThanhPho,
		t.IdQuanHuyen, t.DiemNoiBat, t.DieuKienSuDung, t.AnhDaiDien, t.TacGia, t.NgayBatDau, t.NgayKetThuc,
		t.NgayCapNhat, t.UuTien, t.TrangThai
		FROM DiaDiem t WHERE t.IdQuanHuyen = IdQuanHuyen;
	SELECT FOUND_ROWS();
END //

DROP PROCEDURE IF EXISTS DiaDiem_GetByIdThanhPho //
CREATE PROCEDURE DiaDiem_GetByIdThanhPho(IN IdThanhPho INT)
BEGIN
	SELECT t.Id, t.IdChuyenMuc, t.TenDiaDiem, t.TomTat, t.NoiDung, t.DiaChi, t.HoaDon, t.PhanTram, t.IdThanhPho,
		t.IdQuanHuyen, t.DiemNoiBat, t.DieuKienSuDung, t.AnhDaiDien, t.TacGia, t.NgayBatDau, t.NgayKetThuc,
		t.NgayCapNhat, t.UuTien, t.TrangThai
		FROM DiaDiem t WHERE t.IdThanhPho = IdThanhPho;
	SELECT FOUND_ROWS();
END //

DROP PROCEDURE IF EXISTS DiaDiem_GetPaged //
CREATE PROCEDURE DiaDiem_GetPaged(IN WhereClause LONGTEXT, IN OrderBy LONGTEXT, IN PageIndex INT,
	IN PageSize INT)
BEGIN
	DECLARE w LONGTEXT DEFAULT IF(IFNULL(TRIM(WhereClause), '') = '', '', CONCAT(' WHERE ', WhereClause));
	DECLARE o BIGINT DEFAULT CAST(PageIndex AS SIGNED) * PageSize;
	PREPARE st FROM CONCAT('SELECT Id, IdChuyenMuc, TenDiaDiem, TomTat, NoiDung, DiaChi, HoaDon, PhanTram,
		IdThanhPho, IdQuanHuyen, DiemNoiBat, DieuKienSuDung, AnhDaiDien, TacGia, NgayBatDau, NgayKetThuc,
		NgayCapNhat, UuTien, TrangThai
		FROM DiaDiem', w,
		' ORDER BY ', IF(IFNULL(TRIM(OrderBy), '') = '', 'Id', OrderBy), ' LIMIT ?, ?');
	EXECUTE st USING o, PageSize;
	PREPARE st FROM CONCAT('SELECT COUNT(*) FROM DiaDiem', w);
	EXECUTE st;
	DEALLOCATE PREPARE st;
END //

DROP PROCEDURE IF EXISTS DiaDiem_Find //
CREATE PROCEDURE DiaDiem_Find(IN SearchUsingOR BOOLEAN, IN Id INT, IN IdChuyenMuc INT,
	IN TenDiaDiem VARCHAR(100), IN TomTat LONGTEXT, IN NoiDung LONGTEXT, IN DiaChi VARCHAR(250),
	IN HoaDon VARCHAR(50), IN PhanTram INT, IN IdThanhPho INT, IN IdQuanHuyen INT, IN DiemNoiBat LONGTEXT,
	IN DieuKienSuDung LONGTEXT, IN AnhDaiDien VARCHAR(250), IN TacGia VARCHAR(100), IN NgayBatDau DATETIME,
	IN NgayKetThuc DATETIME, IN NgayCapNhat DATETIME, IN UuTien INT, IN TrangThai BOOLEAN)
BEGIN
	SELECT t.Id, t.IdChuyenMuc, t.TenDiaDiem, t.TomTat, t.NoiDung, t.DiaChi, t.HoaDon, t.PhanTram, t.IdThanhPho,
		t.IdQuanHuyen, t.DiemNoiBat, t.DieuKienSuDung, t.AnhDaiDien, t.TacGia, t.NgayBatDau, t.NgayKetThuc,
		t.NgayCapNhat, t.UuTien, t.TrangThai
		FROM DiaDiem t
		WHERE IF(SearchUsingOR,
			(Id IS NULL AND IdChuyenMuc IS NULL AND TenDiaDiem IS NULL AND TomTat IS NULL AND
			NoiDung IS NULL AND DiaChi IS NULL AND HoaDon IS NULL AND PhanTram IS NULL AND
			IdThanhPho IS NULL AND IdQuanHuyen IS NULL AND DiemNoiBat IS NULL AND DieuKienSuDung IS NULL AND
			AnhDaiDien IS NULL AND TacGia IS NULL AND NgayBatDau IS NULL AND NgayKetThuc IS NULL AND
			NgayCapNhat IS NULL AND UuTien IS NULL AND TrangThai IS NULL)
			OR t.Id = Id OR t.IdChuyenMuc = IdChuyenMuc OR t.TenDiaDiem = TenDiaDiem OR t.TomTat = TomTat OR
			t.NoiDung = NoiDung OR t.DiaChi = DiaChi OR t.HoaDon = HoaDon OR t.PhanTram = PhanTram OR
			t.IdThanhPho = IdThanhPho OR t.IdQuanHuyen = IdQuanHuyen OR t.DiemNoiBat = DiemNoiBat OR
			t.DieuKienSuDung = DieuKienSuDung OR t.AnhDaiDien = AnhDaiDien OR t.TacGia = TacGia OR
			t.NgayBatDau = NgayBatDau OR t.NgayKetThuc = NgayKetThuc OR t.NgayCapNhat = NgayCapNhat OR
			t.UuTien = UuTien OR t.TrangThai = TrangThai,
			(Id IS NULL OR t.Id = Id) AND (IdChuyenMuc IS NULL OR t.IdChuyenMuc = IdChuyenMuc) AND
			(TenDiaDiem IS NULL OR t.TenDiaDiem = TenDiaDiem) AND (TomTat IS NULL OR t.TomTat = TomTat) AND
			(NoiDung IS NULL OR t.NoiDung = NoiDung) AND (DiaChi IS NULL OR t.DiaChi = DiaChi) AND
			(HoaDon IS NULL OR t.HoaDon = HoaDon) AND (PhanTram IS NULL OR t.PhanTram = PhanTram) AND
			(IdThanhPho IS NULL OR t.IdThanhPho = IdThanhPho) AND
			(IdQuanHuyen IS NULL OR t.IdQuanHuyen = IdQuanHuyen) AND
			(DiemNoiBat IS NULL OR t.DiemNoiBat = DiemNoiBat) AND
			(DieuKienSuDung IS NULL OR t.DieuKienSuDung = DieuKienSuDung) AND
			(AnhDaiDien IS NULL OR t.AnhDaiDien = AnhDaiDien) AND (TacGia IS NULL OR t.TacGia = TacGia) AND
			(NgayBatDau IS NULL OR t.NgayBatDau = NgayBatDau) AND
			(NgayKetThuc IS NULL OR t.NgayKetThuc = NgayKetThuc) AND
			(NgayCapNhat IS NULL OR t.NgayCapNhat = NgayCapNhat) AND (UuTien IS NULL OR t.UuTien = UuTien) AND
			(TrangThai IS NULL OR t.TrangThai = TrangThai));
	SELECT FOUND_ROWS();
END //

DROP PROCEDURE IF EXISTS DiaDiem_Insert //
CREATE PROCEDURE DiaDiem_Insert(IN Id INT, IN IdChuyenMuc INT, IN TenDiaDiem VARCHAR(100), IN TomTat LONGTEXT,
	IN NoiDung LONGTEXT, IN DiaChi VARCHAR(250), IN HoaDon VARCHAR(50), IN PhanTram INT, IN IdThanhPho INT,
	IN IdQuanHuyen INT, IN DiemNoiBat LONGTEXT, IN DieuKienSuDung LONGTEXT, IN AnhDaiDien VARCHAR(250),
	IN TacGia VARCHAR(100), IN NgayBatDau DATETIME, IN NgayKetThuc DATETIME, IN NgayCapNhat DATETIME,
	IN UuTien INT, IN TrangThai BOOLEAN)
	INSERT INTO DiaDiem (Id, IdChuyenMuc, TenDiaDiem, TomTat, NoiDung, DiaChi, HoaDon, PhanTram, IdThanhPho,
		IdQuanHuyen, DiemNoiBat, DieuKienSuDung, AnhDaiDien, TacGia, NgayBatDau, NgayKetThuc, NgayCapNhat,
		UuTien, TrangThai)
		VALUES (Id, IdChuyenMuc, TenDiaDiem, TomTat, NoiDung, DiaChi, HoaDon, PhanTram, IdThanhPho, IdQuanHuyen,
		DiemNoiBat, DieuKienSuDung, AnhDaiDien, TacGia, NgayBatDau, NgayKetThuc, NgayCapNhat, UuTien, TrangThai) //

DROP PROCEDURE IF EXISTS DiaDiem_Update //
CREATE PROCEDURE DiaDiem_Update(IN Id INT, IN OriginalId INT, IN IdChuyenMuc INT, IN TenDiaDiem VARCHAR(100),
	IN TomTat LONGTEXT, IN NoiDung LONGTEXT, IN DiaChi VARCHAR(250), IN HoaDon VARCHAR(50), IN PhanTram INT,
	IN IdThanhPho INT, IN IdQuanHuyen INT, IN DiemNoiBat LONGTEXT, IN DieuKienSuDung LONGTEXT,
	IN AnhDaiDien VARCHAR(250), IN TacGia VARCHAR(100), IN NgayBatDau DATETIME, IN NgayKetThuc DATETIME,
	IN NgayCapNhat DATETIME, IN UuTien INT, IN TrangThai BOOLEAN)
	UPDATE DiaDiem t SET t.Id = Id, t.IdChuyenMuc = IdChuyenMuc, t.TenDiaDiem = TenDiaDiem, t.TomTat = TomTat,
		t.NoiDung = NoiDung, t.DiaChi = DiaChi, t.HoaDon = HoaDon, t.PhanTram = PhanTram,
		t.IdThanhPho = IdThanhPho, t.IdQuanHuyen = IdQuanHuyen, t.DiemNoiBat = DiemNoiBat,
		t.DieuKienSuDung = DieuKienSuDung, t.AnhDaiDien = AnhDaiDien, t.TacGia = TacGia,
		t.NgayBatDau = NgayBatDau, t.NgayKetThuc = NgayKetThuc, t.NgayCapNhat = NgayCapNhat, t.UuTien = UuTien,
		t.TrangThai = TrangThai
		WHERE t.Id = OriginalId //

DROP PROCEDURE IF EXISTS DiaDiem_Delete //
CREATE PROCEDURE DiaDiem_Delete(IN Id INT)
	DELETE FROM DiaDiem WHERE DiaDiem.Id = Id //

-- QuangCaoHome ----------------------------------------------------------------------------------------

DROP PROCEDURE IF EXISTS QuangCaoHome_Get_List //
CREATE PROCEDURE QuangCaoHome_Get_List()
BEGIN
	SELECT t.Id, t.IdQuangCao, t.AnhDaiDien, t.Ten, t.MaCode, t.UuTien, t.TrangThai
		FROM QuangCaoHome t;
	SELECT FOUND_ROWS();
END //

DROP PROCEDURE IF EXISTS QuangCaoHome_GetById //
CREATE PROCEDURE QuangCaoHome_GetById(IN Id INT)
BEGIN
	SELECT t.Id, t.IdQuangCao, t.AnhDaiDien, t.Ten, t.MaCode, t.UuTien, t.TrangThai
		FROM QuangCaoHome t WHERE t.Id = Id;
	SELECT FOUND_ROWS();
END //

DROP PROCEDURE IF EXISTS QuangCaoHome_GetByIdQuangCao //
CREATE PROCEDURE QuangCaoHome_GetByIdQuangCao(IN IdQuangCao INT)
BEGIN
	SELECT t.Id, t.IdQuangCao, t.AnhDaiDien, t.Ten, t.MaCode, t.UuTien, t.TrangThai
		FROM QuangCaoHome t WHERE t.IdQuangCao = IdQuangCao;
	SELECT FOUND_ROWS();
END //

DROP PROCEDURE IF EXISTS QuangCaoHome_GetPaged //
CREATE PROCEDURE QuangCaoHome_GetPaged(IN WhereClause LONGTEXT, IN OrderBy LONGTEXT, IN PageIndex INT,
	IN PageSize INT)
BEGIN
	DECLARE w LONGTEXT DEFAULT IF(IFNULL(TRIM(WhereClause), '') = '', '', CONCAT(' WHERE ', WhereClause));
	DECLARE o BIGINT DEFAULT CAST(PageIndex AS SIGNED) * PageSize;
	PREPARE st FROM CONCAT('SELECT Id, IdQuangCao, AnhDaiDien, Ten, MaCode, UuTien, TrangThai
		FROM QuangCaoHome', w,
		' ORDER BY ', IF(IFNULL(TRIM(OrderBy), '') = '', 'Id', OrderBy), ' LIMIT ?, ?');
	EXECUTE st USING o, PageSize;
	PREPARE st FROM CONCAT('SELECT COUNT(*) FROM QuangCaoHome', w);
	EXECUTE st;
	DEALLOCATE PREPARE st;
END //

DROP PROCEDURE IF EXISTS QuangCaoHome_Find //
CREATE PROCEDURE QuangCaoHome_Find(IN SearchUsingOR BOOLEAN, IN Id INT, IN IdQuangCao INT,
	IN AnhDaiDien VARCHAR(100), IN Ten VARCHAR(100), IN MaCode VARCHAR(500), IN UuTien INT, IN TrangThai BOOLEAN)
BEGIN
	SELECT t.Id, t.IdQuangCao, t.AnhDaiDien, t.Ten, t.MaCode, t.UuTien, t.TrangThai
		FROM QuangCaoHome t
		WHERE IF(SearchUsingOR,
			(Id IS NULL AND IdQuangCao IS NULL AND AnhDaiDien IS NULL AND Ten IS NULL AND MaCode IS NULL AND
			UuTien IS NULL AND TrangThai IS NULL)
			OR t.Id = Id OR t.IdQuangCao = IdQuangCao OR t.AnhDaiDien = AnhDaiDien OR t.Ten = Ten OR
			t.MaCode = MaCode OR t.UuTien = UuTien OR t.TrangThai = TrangThai,
			(Id IS NULL OR t.Id = Id) AND (IdQuangCao IS NULL OR t.IdQuangCao = IdQuangCao) AND
			(AnhDaiDien IS NULL OR t.AnhDaiDien = AnhDaiDien) AND (Ten IS NULL OR t.Ten = Ten) AND
			(MaCode IS NULL OR t.MaCode = MaCode) AND (UuTien IS NULL OR t.UuTien = UuTien) AND
			(TrangThai IS NULL OR t.TrangThai = TrangThai));
	SELECT FOUND_ROWS();
END //

DROP PROCEDURE IF EXISTS QuangCaoHome_Insert //
CREATE PROCEDURE QuangCaoHome_Insert(OUT Id INT, IN IdQuangCao INT, IN AnhDaiDien VARCHAR(100),
	IN Ten VARCHAR(100), IN MaCode VARCHAR(500), IN UuTien INT, IN TrangThai BOOLEAN)
BEGIN
	INSERT INTO QuangCaoHome (IdQuangCao, AnhDaiDien, Ten, MaCode, UuTien, TrangThai)
		VALUES (IdQuangCao, AnhDaiDien, Ten, MaCode, UuTien, TrangThai);
	SET Id = LAST_INSERT_ID();
END //

DROP PROCEDURE IF EXISTS QuangCaoHome_Update //
CREATE PROCEDURE QuangCaoHome_Update(IN Id INT, IN IdQuangCao INT, IN AnhDaiDien VARCHAR(100),
	IN Ten VARCHAR(100), IN MaCode VARCHAR(500), IN UuTien INT, IN TrangThai BOOLEAN)
	UPDATE QuangCaoHome t SET t.IdQuangCao = IdQuangCao, t.AnhDaiDien = AnhDaiDien, t.Ten = Ten,
		t.MaCode = MaCode, t.UuTien = UuTien, t.TrangThai = TrangThai
		WHERE t.Id = Id //

DROP PROCEDURE IF EXISTS QuangCaoHome_Delete //
CREATE PROCEDURE QuangCaoHome_Delete(IN Id INT)
	DELETE FROM QuangCaoHome WHERE QuangCaoHome.Id = Id //

-- SlideShow -------------------------------------------------------------------------------------------

DROP PROCEDURE IF EXISTS SlideShow_Get_List //
CREATE PROCEDURE SlideShow_Get_List()
BEGIN
	SELECT t.Id, t.AnhDaiDien, t.TieuDe, t.TomTat, t.LienKet, t.PhanTram, t.UuTien, t.TrangThai, t.NgayCapNhat
		FROM SlideShow t;
	SELECT FOUND_ROWS();
END //

DROP PROCEDURE IF EXISTS SlideShow_GetById //
CREATE PROCEDURE SlideShow_GetById(IN Id INT)
BEGIN
	SELECT t.Id, t.AnhDaiDien, t.TieuDe, t.TomTat, t.LienKet, t.PhanTram, t.UuTien, t.TrangThai, t.NgayCapNhat
		FROM SlideShow t WHERE t.Id = Id;
	SELECT FOUND_ROWS();
END //

DROP PROCEDURE IF EXISTS SlideShow_GetPaged //
CREATE PROCEDURE SlideShow_GetPaged(IN WhereClause LONGTEXT, IN OrderBy LONGTEXT, IN PageIndex INT,
	IN PageSize INT)
BEGIN
	DECLARE w LONGTEXT DEFAULT IF(IFNULL(TRIM(WhereClause), '') = '', '', CONCAT(' WHERE ', WhereClause));
	DECLARE o BIGINT DEFAULT CAST(PageIndex AS SIGNED) * PageSize;
	PREPARE st FROM CONCAT('SELECT Id, AnhDaiDien, TieuDe, TomTat, LienKet, PhanTram, UuTien, TrangThai,
		NgayCapNhat
		FROM SlideShow', w,
		' ORDER BY ', IF(IFNULL(TRIM(OrderBy), '') = '', 'Id', OrderBy), ' LIMIT ?, ?');
	EXECUTE st USING o, PageSize;
	PREPARE st FROM CONCAT('SELECT COUNT(*) FROM SlideShow', w);
	EXECUTE st;
	DEALLOCATE PREPARE st;
END //

DROP PROCEDURE IF EXISTS SlideShow_Find //
CREATE PROCEDURE SlideShow_Find(IN SearchUsingOR BOOLEAN, IN Id INT, IN AnhDaiDien VARCHAR(100),
	IN TieuDe VARCHAR(100), IN TomTat VARCHAR(500), IN LienKet VARCHAR(255), IN PhanTram INT, IN UuTien INT,
	IN TrangThai BOOLEAN, IN NgayCapNhat DATETIME)
BEGIN
	SELECT t.Id, t.AnhDaiDien, t.TieuDe, t.TomTat, t.LienKet, t.PhanTram, t.UuTien, t.TrangThai, t.NgayCapNhat
		FROM SlideShow t
		WHERE IF(SearchUsingOR,
			(Id IS NULL AND AnhDaiDien IS NULL AND TieuDe IS NULL AND TomTat IS NULL AND LienKet IS NULL AND
			PhanTram IS NULL AND UuTien IS NULL AND TrangThai IS NULL AND NgayCapNhat IS NULL)
			OR t.Id = Id OR t.AnhDaiDien = AnhDaiDien OR t.TieuDe = TieuDe OR t.TomTat = TomTat OR
			t.LienKet = LienKet OR t.PhanTram = PhanTram OR t.UuTien = UuTien OR t.TrangThai = TrangThai OR
			t.NgayCapNhat = NgayCapNhat,
			(Id IS NULL OR t.Id = Id) AND (AnhDaiDien IS NULL OR t.AnhDaiDien = AnhDaiDien) AND
			(TieuDe IS NULL OR t.TieuDe = TieuDe) AND (TomTat IS NULL OR t.TomTat = TomTat) AND
			(LienKet IS NULL OR t.LienKet = LienKet) AND (PhanTram IS NULL OR t.PhanTram = PhanTram) AND
			(UuTien IS NULL OR t.UuTien = UuTien) AND (TrangThai IS NULL OR t.TrangThai = TrangThai) AND
			(NgayCapNhat IS NULL OR t.NgayCapNhat = NgayCapNhat));
	SELECT FOUND_ROWS();
END //

DROP PROCEDURE IF EXISTS SlideShow_Insert //
CREATE PROCEDURE SlideShow_Insert(OUT Id INT, IN AnhDaiDien VARCHAR(100), IN TieuDe VARCHAR(100),
	IN TomTat VARCHAR(500), IN LienKet VARCHAR(255), IN PhanTram INT, IN UuTien INT, IN TrangThai BOOLEAN,
	IN NgayCapNhat DATETIME)
BEGIN
	INSERT INTO SlideShow (AnhDaiDien, TieuDe, TomTat, LienKet, PhanTram, UuTien, TrangThai, NgayCapNhat)
		VALUES (AnhDaiDien, TieuDe, TomTat, LienKet, PhanTram, UuTien, TrangThai, NgayCapNhat);
	SET Id = LAST_INSERT_ID();
END //

DROP PROCEDURE IF EXISTS SlideShow_Update //
CREATE PROCEDURE SlideShow_Update(IN Id INT, IN AnhDaiDien VARCHAR(100), IN TieuDe VARCHAR(100),
	IN TomTat VARCHAR(500), IN LienKet VARCHAR(255), IN PhanTram INT, IN UuTien INT, IN TrangThai BOOLEAN,
	IN NgayCapNhat DATETIME)
	UPDATE SlideShow t SET t.AnhDaiDien = AnhDaiDien, t.TieuDe = TieuDe, t.TomTat = TomTat, t.LienKet = LienKet,
		t.PhanTram = PhanTram, t.UuTien = UuTien, t.TrangThai = TrangThai, t.NgayCapNhat = NgayCapNhat
		WHERE t.Id = Id //

DROP PROCEDURE IF EXISTS SlideShow_Delete //
CREATE PROCEDURE SlideShow_Delete(IN Id INT)
	DELETE FROM SlideShow WHERE SlideShow.Id = Id //

-- SubTinTuc -------------------------------------------------------------------------------------------

DROP PROCEDURE IF EXISTS SubTinTuc_Get_List //
CREATE PROCEDURE SubTinTuc_Get_List()
BEGIN
	SELECT t.Id, t.IdNhomTinTuc, t.TenSubTinTuc, t.TrangThai
		FROM SubTinTuc t;
	SELECT FOUND_ROWS();
END //

DROP PROCEDURE IF EXISTS SubTinTuc_GetById //
CREATE PROCEDURE SubTinTuc_GetById(IN Id INT)
BEGIN
	SELECT t.Id, t.IdNhomTinTuc, t.TenSubTinTuc, t.TrangThai
		FROM SubTinTuc t WHERE t.Id = Id;
	SELECT FOUND_ROWS();
END //

DROP PROCEDURE IF EXISTS SubTinTuc_GetByIdNhomTinTuc //
CREATE PROCEDURE SubTinTuc_GetByIdNhomTinTuc(IN IdNhomTinTuc INT)
BEGIN
	SELECT t.Id, t.IdNhomTinTuc, t.TenSubTinTuc, t.TrangThai
		FROM SubTinTuc t WHERE t.IdNhomTinTuc = IdNhomTinTuc;
	SELECT FOUND_ROWS();
END //

DROP PROCEDURE IF EXISTS SubTinTuc_GetPaged //
CREATE PROCEDURE SubTinTuc_GetPaged(IN WhereClause LONGTEXT, IN OrderBy LONGTEXT, IN PageIndex INT,
	IN PageSize INT)
BEGIN
	DECLARE w LONGTEXT DEFAULT IF(IFNULL(TRIM(WhereClause), '') = '', '', CONCAT(' WHERE ', WhereClause));
	DECLARE o BIGINT DEFAULT CAST(PageIndex AS SIGNED) * PageSize;
	PREPARE st FROM CONCAT('SELECT Id, IdNhomTinTuc, TenSubTinTuc, TrangThai
		FROM SubTinTuc', w,
		' ORDER BY ', IF(IFNULL(TRIM(OrderBy), '') = '', 'Id', OrderBy), ' LIMIT ?, ?');
	EXECUTE st USING o, PageSize;
	PREPARE st FROM CONCAT('SELECT COUNT(*) FROM SubTinTuc', w);
	EXECUTE st;
	DEALLOCATE PREPARE st;
END //

DROP PROCEDURE IF EXISTS SubTinTuc_Find //
CREATE PROCEDURE SubTinTuc_Find(IN SearchUsingOR BOOLEAN, IN Id INT, IN IdNhomTinTuc INT,
	IN TenSubTinTuc VARCHAR(100), IN TrangThai BOOLEAN)
BEGIN
	SELECT t.Id, t.IdNhomTinTuc, t.TenSubTinTuc, t.TrangThai
		FROM SubTinTuc t
		WHERE IF(SearchUsingOR,
			(Id IS NULL AND IdNhomTinTuc IS NULL AND TenSubTinTuc IS NULL AND TrangThai IS NULL)
			OR t.Id = Id OR t.IdNhomTinTuc = IdNhomTinTuc OR t.TenSubTinTuc = TenSubTinTuc OR
			t.TrangThai = TrangThai,
			(Id IS NULL OR t.Id = Id) AND (IdNhomTinTuc IS NULL OR t.IdNhomTinTuc = IdNhomTinTuc) AND
			(TenSubTinTuc IS NULL OR t.TenSubTinTuc = TenSubTinTuc) AND
			(TrangThai IS NULL OR t.TrangThai = TrangThai));
	SELECT FOUND_ROWS();
END //

DROP PROCEDURE IF EXISTS SubTinTuc_Insert //
CREATE PROCEDURE SubTinTuc_Insert(OUT Id INT, IN IdNhomTinTuc INT, IN TenSubTinTuc VARCHAR(100),
	IN TrangThai BOOLEAN)
BEGIN
	INSERT INTO SubTinTuc (IdNhomTinTuc, TenSubTinTuc, TrangThai)
		VALUES (IdNhomTinTuc, TenSubTinTuc, TrangThai);
	SET Id = LAST_INSERT_ID();
END //

DROP PROCEDURE IF EXISTS SubTinTuc_Update //
CREATE PROCEDURE SubTinTuc_Update(IN Id INT, IN IdNhomTinTuc INT, IN TenSubTinTuc VARCHAR(100),
	IN TrangThai BOOLEAN)
	UPDATE SubTinTuc t SET t.IdNhomTinTuc = IdNhomTinTuc, t.TenSubTinTuc = TenSubTinTuc, t.TrangThai = TrangThai
		WHERE t.Id = Id //

DROP PROCEDURE IF EXISTS SubTinTuc_Delete //
CREATE PROCEDURE SubTinTuc_Delete(IN Id INT)
	DELETE FROM SubTinTuc WHERE SubTinTuc.Id = Id //

-- TB_ThongKe ------------------------------------------------------------------------------------------

DROP PROCEDURE IF EXISTS TB_ThongKe_Get_List //
CREATE PROCEDURE TB_ThongKe_Get_List()
BEGIN
	SELECT t.MaTB, t.ThoiGian, t.SoTruyCap
		FROM TB_ThongKe t;
	SELECT FOUND_ROWS();
END //

DROP PROCEDURE IF EXISTS TB_ThongKe_GetByMaTb //
CREATE PROCEDURE TB_ThongKe_GetByMaTb(IN MaTb INT)
BEGIN
	SELECT t.MaTB, t.ThoiGian, t.SoTruyCap
		FROM TB_ThongKe t WHERE t.MaTB = MaTb;
	SELECT FOUND_ROWS();
END //

DROP PROCEDURE IF EXISTS TB_ThongKe_GetPaged //
CREATE PROCEDURE TB_ThongKe_GetPaged(IN WhereClause LONGTEXT, IN OrderBy LONGTEXT, IN PageIndex INT,
	IN PageSize INT)
BEGIN
	DECLARE w LONGTEXT DEFAULT IF(IFNULL(TRIM(WhereClause), '') = '', '', CONCAT(' WHERE ', WhereClause));
	DECLARE o BIGINT DEFAULT CAST(PageIndex AS SIGNED) * PageSize;
	PREPARE st FROM CONCAT('SELECT MaTB, ThoiGian, SoTruyCap
		FROM TB_ThongKe', w,
		' ORDER BY ', IF(IFNULL(TRIM(OrderBy), '') = '', 'MaTB', OrderBy), ' LIMIT ?, ?');
	EXECUTE st USING o, PageSize;
	PREPARE st FROM CONCAT('SELECT COUNT(*) FROM TB_ThongKe', w);
	EXECUTE st;
	DEALLOCATE PREPARE st;
END //

DROP PROCEDURE IF EXISTS TB_ThongKe_Find //
CREATE PROCEDURE TB_ThongKe_Find(IN SearchUsingOR BOOLEAN, IN MaTb INT, IN ThoiGian DATETIME,
	IN SoTruyCap BIGINT)
BEGIN
	SELECT t.MaTB, t.ThoiGian, t.SoTruyCap
		FROM TB_ThongKe t
		WHERE IF(SearchUsingOR,
			(MaTb IS NULL AND ThoiGian IS NULL AND SoTruyCap IS NULL)
			OR t.MaTB = MaTb OR t.ThoiGian = ThoiGian OR t.SoTruyCap = SoTruyCap,
			(MaTb IS NULL OR t.MaTB = MaTb) AND (ThoiGian IS NULL OR t.ThoiGian = ThoiGian) AND
			(SoTruyCap IS NULL OR t.SoTruyCap = SoTruyCap));
	SELECT FOUND_ROWS();
END //

DROP PROCEDURE IF EXISTS TB_ThongKe_Insert //
CREATE PROCEDURE TB_ThongKe_Insert(OUT MaTb INT, IN ThoiGian DATETIME, IN SoTruyCap BIGINT)
BEGIN
	INSERT INTO TB_ThongKe (ThoiGian, SoTruyCap)
		VALUES (ThoiGian, SoTruyCap);
	SET MaTb = LAST_INSERT_ID();
END //

DROP PROCEDURE IF EXISTS TB_ThongKe_Update //
CREATE PROCEDURE TB_ThongKe_Update(IN MaTb INT, IN ThoiGian DATETIME, IN SoTruyCap BIGINT)
	UPDATE TB_ThongKe t SET t.ThoiGian = ThoiGian, t.SoTruyCap = SoTruyCap
		WHERE t.MaTB = MaTb //

DROP PROCEDURE IF EXISTS TB_ThongKe_Delete //
CREATE PROCEDURE TB_ThongKe_Delete(IN MaTb INT)
	DELETE FROM TB_ThongKe WHERE TB_ThongKe.MaTB = MaTb //

-- TheHoiVien ------------------------------------------------------------------------------------------

DROP PROCEDURE IF EXISTS TheHoiVien_Get_List //
CREATE PROCEDURE TheHoiVien_Get_List()
BEGIN
	SELECT t.Id, t.MaThe, t.IdLoaiThe, t.HoTen, t.SoCMND, t.DiaChi, t.NgaySinh, t.Phone, t.Email, t.NgayDangKy,
		t.TrangThai, t.NgayCapNhat
		FROM TheHoiVien t;
	SELECT FOUND_ROWS();
END //

DROP PROCEDURE IF EXISTS TheHoiVien_GetById //
CREATE PROCEDURE TheHoiVien_GetById(IN Id INT)
BEGIN
	SELECT t.Id, t.MaThe, t.IdLoaiThe, t.HoTen, t.SoCMND, t.DiaChi, t.NgaySinh, t.Phone, t.Email, t.NgayDangKy,
		t.TrangThai, t.NgayCapNhat
		FROM TheHoiVien t WHERE t.Id = Id;
	SELECT FOUND_ROWS();
END //

DROP PROCEDURE IF EXISTS TheHoiVien_GetByIdLoaiThe //
CREATE PROCEDURE TheHoiVien_GetByIdLoaiThe(IN IdLoaiThe INT)
BEGIN
	SELECT t.Id, t.MaThe, t.IdLoaiThe, t.HoTen, t.SoCMND, t.DiaChi, t.NgaySinh, t.Phone, t.Email, t.NgayDangKy,
		t.TrangThai, t.NgayCapNhat
		FROM TheHoiVien t WHERE t.IdLoaiThe = IdLoaiThe;
	SELECT FOUND_ROWS();
END //

DROP PROCEDURE IF EXISTS TheHoiVien_GetByMaThe //
CREATE PROCEDURE TheHoiVien_GetByMaThe(IN MaThe VARCHAR(16))
BEGIN
	SELECT t.Id, t.MaThe, t.IdLoaiThe, t.HoTen, t.SoCMND, t.DiaChi, t.NgaySinh, t.Phone, t.Email, t.NgayDangKy,
		t.TrangThai, t.NgayCapNhat
		FROM TheHoiVien t WHERE t.MaThe = MaThe;
	SELECT FOUND_ROWS();
END //

DROP PROCEDURE IF EXISTS TheHoiVien_GetPaged //
CREATE PROCEDURE TheHoiVien_GetPaged(IN WhereClause LONGTEXT, IN OrderBy LONGTEXT, IN PageIndex INT,
	IN PageSize INT)
BEGIN
	DECLARE w LONGTEXT DEFAULT IF(IFNULL(TRIM(WhereClause), '') = '', '', CONCAT(' WHERE ', WhereClause));
	DECLARE o BIGINT DEFAULT CAST(PageIndex AS SIGNED) * PageSize;
	PREPARE st FROM CONCAT('SELECT Id, MaThe, IdLoaiThe, HoTen, SoCMND, DiaChi, NgaySinh, Phone, Email,
		NgayDangKy, TrangThai, NgayCapNhat
		FROM TheHoiVien', w,
		' ORDER BY ', IF(IFNULL(TRIM(OrderBy), '') = '', 'Id', OrderBy), ' LIMIT ?, ?');
	EXECUTE st USING o, PageSize;
	PREPARE st FROM CONCAT('SELECT COUNT(*) FROM TheHoiVien', w);
	EXECUTE st;
	DEALLOCATE PREPARE st;
END //

DROP PROCEDURE IF EXISTS TheHoiVien_Find //
CREATE PROCEDURE TheHoiVien_Find(IN SearchUsingOR BOOLEAN, IN Id INT, IN MaThe VARCHAR(16), IN IdLoaiThe INT,
	IN HoTen VARCHAR(100), IN SoCmnd VARCHAR(50), IN DiaChi VARCHAR(250), IN NgaySinh DATETIME,
	IN Phone VARCHAR(12), IN Email VARCHAR(200), IN NgayDangKy DATE, IN TrangThai BOOLEAN,
	IN NgayCapNhat DATETIME)
BEGIN
	SELECT t.Id, t.MaThe, t.IdLoaiThe, t.HoTen, t.SoCMND, t.DiaChi, t.NgaySinh, t.Phone, t.Email, t.NgayDangKy,
		t.TrangThai, t.NgayCapNhat
		FROM TheHoiVien t
		WHERE IF(SearchUsingOR,
			(Id IS NULL AND MaThe IS NULL AND IdLoaiThe IS NULL AND HoTen IS NULL AND SoCmnd IS NULL AND
			DiaChi IS NULL AND NgaySinh IS NULL AND Phone IS NULL AND Email IS NULL AND NgayDangKy IS NULL AND
			TrangThai IS NULL AND NgayCapNhat IS NULL)
			OR t.Id = Id OR t.MaThe = MaThe OR t.IdLoaiThe = IdLoaiThe OR t.HoTen = HoTen OR
			t.SoCMND = SoCmnd OR t.DiaChi = DiaChi OR t.NgaySinh = NgaySinh OR t.Phone = Phone OR
			t.Email = Email OR t.NgayDangKy = NgayDangKy OR t.TrangThai = TrangThai OR
			t.NgayCapNhat = NgayCapNhat,
			(Id IS NULL OR t.Id = Id) AND (MaThe IS NULL OR t.MaThe = MaThe) AND
			(IdLoaiThe IS NULL OR t.IdLoaiThe = IdLoaiThe) AND (HoTen IS NULL OR t.HoTen = HoTen) AND
			(SoCmnd IS NULL OR t.SoCMND = SoCmnd) AND (DiaChi IS NULL OR t.DiaChi = DiaChi) AND
			(NgaySinh IS NULL OR t.NgaySinh = NgaySinh) AND (Phone IS NULL OR t.Phone = Phone) AND
			(Email IS NULL OR t.Email = Email) AND (NgayDangKy IS NULL OR t.NgayDangKy = NgayDangKy) AND
			(TrangThai IS NULL OR t.TrangThai = TrangThai) AND
			(NgayCapNhat IS NULL OR t.NgayCapNhat = NgayCapNhat));
	SELECT FOUND_ROWS();
END //

DROP PROCEDURE IF EXISTS TheHoiVien_Insert //
CREATE PROCEDURE TheHoiVien_Insert(OUT Id INT, IN MaThe VARCHAR(16), IN IdLoaiThe INT, IN HoTen VARCHAR(100),
	IN SoCmnd VARCHAR(50), IN DiaChi VARCHAR(250), IN NgaySinh DATETIME, IN Phone VARCHAR(12),
	IN Email VARCHAR(200), IN NgayDangKy DATE, IN TrangThai BOOLEAN, IN NgayCapNhat DATETIME)
BEGIN
	INSERT INTO TheHoiVien (MaThe, IdLoaiThe, HoTen, SoCMND, DiaChi, NgaySinh, Phone, Email, NgayDangKy,
		TrangThai, NgayCapNhat)
		VALUES (MaThe, IdLoaiThe, HoTen, SoCmnd, DiaChi, NgaySinh, Phone, Email, NgayDangKy, TrangThai,
		NgayCapNhat);
	SET Id = LAST_INSERT_ID();
END //

DROP PROCEDURE IF EXISTS TheHoiVien_Update //
CREATE PROCEDURE TheHoiVien_Update(IN Id INT, IN MaThe VARCHAR(16), IN IdLoaiThe INT, IN HoTen VARCHAR(100),
	IN SoCmnd VARCHAR(50), IN DiaChi VARCHAR(250), IN NgaySinh DATETIME, IN Phone VARCHAR(12),
	IN Email VARCHAR(200), IN NgayDangKy DATE, IN TrangThai BOOLEAN, IN NgayCapNhat DATETIME)
	UPDATE TheHoiVien t SET t.MaThe = MaThe, t.IdLoaiThe = IdLoaiThe, t.HoTen = HoTen, t.SoCMND = SoCmnd,
		t.DiaChi = DiaChi, t.NgaySinh = NgaySinh, t.Phone = Phone, t.Email = Email, t.NgayDangKy = NgayDangKy,
		t.TrangThai = TrangThai, t.NgayCapNhat = NgayCapNhat
		WHERE t.Id = Id //

DROP PROCEDURE IF EXISTS TheHoiVien_Delete //
CREATE PROCEDURE TheHoiVien_Delete(IN Id INT)
	DELETE FROM TheHoiVien WHERE TheHoiVien.Id = Id //

-- TinTuc ----------------------------------------------------------------------------------------------

DROP PROCEDURE IF EXISTS TinTuc_Get_List //
CREATE PROCEDURE TinTuc_Get_List()
BEGIN
	SELECT t.Id, t.IdNhomTin, t.IdSubTin, t.TieuDe, t.TomTat, t.LuotXem, t.AnhDaiDien, t.NoiDung, t.TacGia,
		t.TrangThai, t.NgayCapNhat
		FROM TinTuc t;
	SELECT FOUND_ROWS();
END //

DROP PROCEDURE IF EXISTS TinTuc_GetById //
CREATE PROCEDURE TinTuc_GetById(IN Id INT)
BEGIN
	SELECT t.Id, t.IdNhomTin, t.IdSubTin, t.TieuDe, t.TomTat, t.LuotXem, t.AnhDaiDien, t.NoiDung, t.TacGia,
		t.TrangThai, t.NgayCapNhat
		FROM TinTuc t WHERE t.Id = Id;
	SELECT FOUND_ROWS();
END //

DROP PROCEDURE IF EXISTS TinTuc_GetByIdNhomTin //
CREATE PROCEDURE TinTuc_GetByIdNhomTin(IN IdNhomTin INT)
BEGIN
	SELECT t.Id, t.IdNhomTin, t.IdSubTin, t.TieuDe, t.TomTat, t.LuotXem, t.AnhDaiDien, t.NoiDung, t.TacGia,
		t.TrangThai, t.NgayCapNhat
		FROM TinTuc t WHERE t.IdNhomTin = IdNhomTin;
	SELECT FOUND_ROWS();
END //

DROP PROCEDURE IF EXISTS TinTuc_GetByIdSubTin //
CREATE PROCEDURE TinTuc_GetByIdSubTin(IN IdSubTin INT)
BEGIN
	SELECT t.Id, t.IdNhomTin, t.IdSubTin, t.TieuDe, t.TomTat, t.LuotXem, t.AnhDaiDien, t.NoiDung, t.TacGia,
		t.TrangThai, t.NgayCapNhat
		FROM TinTuc t WHERE t.IdSubTin = IdSubTin;
	SELECT FOUND_ROWS();
END //

DROP PROCEDURE IF EXISTS TinTuc_GetPaged //
CREATE PROCEDURE TinTuc_GetPaged(IN WhereClause LONGTEXT, IN OrderBy LONGTEXT, IN PageIndex INT, IN PageSize INT)
BEGIN
	DECLARE w LONGTEXT DEFAULT IF(IFNULL(TRIM(WhereClause), '') = '', '', CONCAT(' WHERE ', WhereClause));
	DECLARE o BIGINT DEFAULT CAST(PageIndex AS SIGNED) * PageSize;
	PREPARE st FROM CONCAT('SELECT Id, IdNhomTin, IdSubTin, TieuDe, TomTat, LuotXem, AnhDaiDien, NoiDung,
		TacGia, TrangThai, NgayCapNhat
		FROM TinTuc', w,
		' ORDER BY ', IF(IFNULL(TRIM(OrderBy), '') = '', 'Id', OrderBy), ' LIMIT ?, ?');
	EXECUTE st USING o, PageSize;
	PREPARE st FROM CONCAT('SELECT COUNT(*) FROM TinTuc', w);
	EXECUTE st;
	DEALLOCATE PREPARE st;
END //

DROP PROCEDURE IF EXISTS TinTuc_Find //
CREATE PROCEDURE TinTuc_Find(IN SearchUsingOR BOOLEAN, IN Id INT, IN IdNhomTin INT, IN IdSubTin INT,
	IN TieuDe VARCHAR(200), IN TomTat VARCHAR(400), IN LuotXem INT, IN AnhDaiDien VARCHAR(200),
	IN NoiDung LONGTEXT, IN TacGia VARCHAR(100), IN TrangThai BOOLEAN, IN NgayCapNhat DATETIME)
BEGIN
	SELECT t.Id, t.IdNhomTin, t.IdSubTin, t.TieuDe, t.TomTat, t.LuotXem, t.AnhDaiDien, t.NoiDung, t.TacGia,
		t.TrangThai, t.NgayCapNhat
		FROM TinTuc t
		WHERE IF(SearchUsingOR,
			(Id IS NULL AND IdNhomTin IS NULL AND IdSubTin IS NULL AND TieuDe IS NULL AND TomTat IS NULL AND
			LuotXem IS NULL AND AnhDaiDien IS NULL AND NoiDung IS NULL AND TacGia IS NULL AND
			TrangThai IS NULL AND NgayCapNhat IS NULL)
			OR t.Id = Id OR t.IdNhomTin = IdNhomTin OR t.IdSubTin = IdSubTin OR t.TieuDe = TieuDe OR
			t.TomTat = TomTat OR t.LuotXem = LuotXem OR t.AnhDaiDien = AnhDaiDien OR t.NoiDung = NoiDung OR
			t.TacGia = TacGia OR t.TrangThai = TrangThai OR t.NgayCapNhat = NgayCapNhat,
			(Id IS NULL OR t.Id = Id) AND (IdNhomTin IS NULL OR t.IdNhomTin = IdNhomTin) AND
			(IdSubTin IS NULL OR t.IdSubTin = IdSubTin) AND (TieuDe IS NULL OR t.TieuDe = TieuDe) AND
			(TomTat IS NULL OR t.TomTat = TomTat) AND (LuotXem IS NULL OR t.LuotXem = LuotXem) AND
			(AnhDaiDien IS NULL OR t.AnhDaiDien = AnhDaiDien) AND (NoiDung IS NULL OR t.NoiDung = NoiDung) AND
			(TacGia IS NULL OR t.TacGia = TacGia) AND (TrangThai IS NULL OR t.TrangThai = TrangThai) AND
			(NgayCapNhat IS NULL OR t.NgayCapNhat = NgayCapNhat));
	SELECT FOUND_ROWS();
END //

DROP PROCEDURE IF EXISTS TinTuc_Insert //
CREATE PROCEDURE TinTuc_Insert(OUT Id INT, IN IdNhomTin INT, IN IdSubTin INT, IN TieuDe VARCHAR(200),
	IN TomTat VARCHAR(400), IN LuotXem INT, IN AnhDaiDien VARCHAR(200), IN NoiDung LONGTEXT,
	IN TacGia VARCHAR(100), IN TrangThai BOOLEAN, IN NgayCapNhat DATETIME)
BEGIN
	INSERT INTO TinTuc (IdNhomTin, IdSubTin, TieuDe, TomTat, LuotXem, AnhDaiDien, NoiDung, TacGia, TrangThai,
		NgayCapNhat)
		VALUES (IdNhomTin, IdSubTin, TieuDe, TomTat, LuotXem, AnhDaiDien, NoiDung, TacGia, TrangThai,
		NgayCapNhat);
	SET Id = LAST_INSERT_ID();
END //

DROP PROCEDURE IF EXISTS TinTuc_Update //
CREATE PROCEDURE TinTuc_Update(IN Id INT, IN IdNhomTin INT, IN IdSubTin INT, IN TieuDe VARCHAR(200),
	IN TomTat VARCHAR(400), IN LuotXem INT, IN AnhDaiDien VARCHAR(200), IN NoiDung LONGTEXT,
	IN TacGia VARCHAR(100), IN TrangThai BOOLEAN, IN NgayCapNhat DATETIME)
	UPDATE TinTuc t SET t.IdNhomTin = IdNhomTin, t.IdSubTin = IdSubTin, t.TieuDe = TieuDe, t.TomTat = TomTat,
		t.LuotXem = LuotXem, t.AnhDaiDien = AnhDaiDien, t.NoiDung = NoiDung, t.TacGia = TacGia,
		t.TrangThai = TrangThai, t.NgayCapNhat = NgayCapNhat
		WHERE t.Id = Id //

DROP PROCEDURE IF EXISTS TinTuc_Delete //
CREATE PROCEDURE TinTuc_Delete(IN Id INT)
	DELETE FROM TinTuc WHERE TinTuc.Id = Id //

DELIMITER ;
