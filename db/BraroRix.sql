-- Tables
CREATE TABLE tblAdres (AdresID int IDENTITY(1,1) PRIMARY KEY, OgrenciID int, PersonelID int, IlID int, IlceID int, Adres nvarchar(500), KullaniciID int, FirmaID int);
CREATE TABLE tblAyarlar (AyarID int IDENTITY(1,1) PRIMARY KEY, OrtamID int, FirmaID int, Degeri nvarchar(500));
CREATE TABLE tblBanka (BankaID int IDENTITY(1,1) PRIMARY KEY, Adi nvarchar(100));
CREATE TABLE tblBankaHesap (BankaHesapID int IDENTITY(1,1) PRIMARY KEY, BankaID int, Adi varchar(100), HesapNo varchar(50), SubeNo varchar(50), IBAN varchar(50), Aciklama varchar(500), FirmaID int, KullaniciID int, SilindiMi bit NOT NULL DEFAULT 0, KayitTar datetime DEFAULT GETDATE());
CREATE TABLE tblBankaHesapIslemleri (HesapIslemID int IDENTITY(1,1) PRIMARY KEY, BankaHesapID int, IslemTar date, IslemTurID int, Tutar float, Aciklama varchar(500), FirmaID int, KullaniciID int, SilindiMi bit NOT NULL DEFAULT 0);
CREATE TABLE tblBankaKrediKart (KrediKartID int IDENTITY(1,1) PRIMARY KEY, BankaHesapID int, Adi varchar(100), SonOdemeGunu tinyint, KartLimiti float, FirmaID int, KullaniciID int, SilindiMi bit NOT NULL DEFAULT 0, KayitTar datetime DEFAULT GETDATE());
CREATE TABLE tblBankaPosHesap (PosID int IDENTITY(1,1) PRIMARY KEY, Adi varchar(100), BankaHesapID int, HesapAdi varchar(100), Aciklama varchar(500), FirmaID int, KullaniciID int, SilindiMi bit NOT NULL DEFAULT 0, KayitTar datetime DEFAULT GETDATE());
CREATE TABLE tblBankaPosIslemleri (PosIslemID int IDENTITY(1,1) PRIMARY KEY, PosHesapID int, TaksitSayisi tinyint, IslemTar date, ToplamTutar float, Kesinti float, Aciklama varchar(500), FirmaID int, KullaniciID int, SilindiMi bit NOT NULL DEFAULT 0);
CREATE TABLE tblBankaPosTaksit (PosTaksitID int IDENTITY(1,1) PRIMARY KEY, PosID int, TaksitNo tinyint, AylikOran float, SilindiMi bit NOT NULL DEFAULT 0);
CREATE TABLE tblBlok (BlokID int IDENTITY(1,1) PRIMARY KEY, BlokAdi varchar(100), FirmaID int);
CREATE TABLE tblFirma (FirmaID int IDENTITY(1,1) PRIMARY KEY, Adi nvarchar(100));
CREATE TABLE tblFisNumaralari (FisNo int IDENTITY(1,1) PRIMARY KEY, EklenmeTar datetime);
CREATE TABLE tblGelirGiderIslemleri (IslemID int IDENTITY(1,1) PRIMARY KEY, KartID int, Tutar float, IslemTar date, TasitID int, Aciklama varchar(500), FirmaID int, KullaniciID int, SilindiMi bit NOT NULL DEFAULT 0);
CREATE TABLE tblGelirGiderKartlari (GelirGiderKartID int IDENTITY(1,1) PRIMARY KEY, KartAdi varchar(100), KartTurID int, FirmaID int, KullaniciID int, SilindiMi bit NOT NULL DEFAULT 0);
CREATE TABLE tblIl (IlID int IDENTITY(1,1) PRIMARY KEY, Adi nvarchar(50));
CREATE TABLE tblIlce (IlceID int IDENTITY(1,1) PRIMARY KEY, Adi varchar(50), IlID int);
CREATE TABLE tblIptalTahsilat (IptalTahsilatID int IDENTITY(1,1) PRIMARY KEY, TaksitID int, Alacak float, Borc float, OdemeTurID int, OdemeTar date, OdemeSaat time, TahsilatYapanKullaniciID int, FisNo int, Aciklama varchar(500), IptalEdenKullaniciID int);
CREATE TABLE tblKat (KatID int IDENTITY(1,1) PRIMARY KEY, KatAdi nvarchar(100), BlokID int, FirmaID int, KullaniciID int, Silindimi bit NOT NULL DEFAULT 0, KayitTarihi datetime DEFAULT GETDATE());
CREATE TABLE tblKullanici (KullaniciID int IDENTITY(1,1) PRIMARY KEY, Ad nvarchar(50), Soyad nvarchar(50), KullaniciAdi varchar(50), Sifre varchar(50), Gorev nvarchar(50), GirisIzni bit NOT NULL DEFAULT 0, OnlineMi bit NOT NULL DEFAULT 0, FirmaID int, SilindiMi bit NOT NULL DEFAULT 0, KayitTar datetime DEFAULT GETDATE());
CREATE TABLE tblOda (OdaID int IDENTITY(1,1) PRIMARY KEY, Adi nvarchar(100), Fiyat float, Kapasite int, KatID int, DoluMu bit NOT NULL DEFAULT 0, FirmaID int, KullaniciID int, SilindiMi bit NOT NULL DEFAULT 0);
CREATE TABLE tblOdaDetay (OdaDetayID int IDENTITY(1,1) PRIMARY KEY, GelisTarihi date, CikisTarihi date, OgrenciID int, OdaID int, BlokID int, FirmaID int, KullanicID int, SilindiMi bit NOT NULL DEFAULT 0);
CREATE TABLE tblOgrenci (OgrenciID int IDENTITY(1,1) PRIMARY KEY, TCNo nvarchar(20), KartNo nvarchar(50), Depozit money, Adi nvarchar(50), Soyadi nvarchar(50), CinsiyetID int, DogumTar date, Telefon nvarchar(20), Eposta nvarchar(100), BabaAdi nvarchar(50), BabaTel nvarchar(20), AnneAdi nvarchar(50), AnneTel nvarchar(20), IlgiliKisiAdi nvarchar(100), IlgiliKisiTel nvarchar(20), IlgiliKisiEPosta nvarchar(100), Aciklama nvarchar(500), Rahatsizliklar nvarchar(500), Zimmet nvarchar(500), FirmaID int, KullaniciID int, SilindiMi bit NOT NULL DEFAULT 0, PasifMi bit NOT NULL DEFAULT 0, KayitTar date DEFAULT GETDATE());
CREATE TABLE tblPersonel (PersonelID int IDENTITY(1,1) PRIMARY KEY, Adi varchar(50), Soyadi varchar(50), TCNo varchar(20), CepTel varchar(20), Eposta varchar(100), GrupID int, Ehliyetler varchar(50), SigortaNo varchar(50), SicilNo varchar(50), EgitimDurumID int, MedeniDurumID int, CinsiyetID int, KanGrupID int, DogumTar date, AnneAdi varchar(50), BabaAdi varchar(50), AylikUcret float, IseBaslamaTar date, OdemeGunu tinyint, Aciklama varchar(500), FirmaID int, KullaniciID int, SilindiMi bit NOT NULL DEFAULT 0);
CREATE TABLE tblPersonelGrup (GrupID int IDENTITY(1,1) PRIMARY KEY, Adi varchar(50), FirmaID int);
CREATE TABLE tblPersonelMaasIslemleri (MaasIslemID int IDENTITY(1,1) PRIMARY KEY, PersonelID int, Alacak float, Borc float, IslemTurID int, IslemTar date, IslemSaat time, Aciklama varchar(500), FirmaID int, KullaniciID int, SilindiMi bit NOT NULL DEFAULT 0);
CREATE TABLE tblPersonelMesaiIslemleri (MesaiIslemID int IDENTITY(1,1) PRIMARY KEY, PersonelID int, Tutar float, OdendiMi bit NOT NULL DEFAULT 0, SilindiMi bit NOT NULL DEFAULT 0);
CREATE TABLE tblTaksit (TaksitID int IDENTITY(1,1) PRIMARY KEY, TaksitNo int, OdaID int, OgrenciID int, CariID int, HesapIslemID int, PosIslemID int, CekIslemID int, Alacak float, Borc float, OdemeTurID int, OdemeTar date, OdemeSaat time, VadeTar date, TahsilatYapanKullaniciID int, FisNo int, Aciklama varchar(500), FirmaID int, KullaniciID int, SilindiMi bit NOT NULL DEFAULT 0, KayitTarihi datetime DEFAULT GETDATE());
CREATE TABLE tblVarlik (VarlikID int PRIMARY KEY, GrupID int, Adi nvarchar(50));
-- Stored procedures
GO
CREATE PROCEDURE SpOdemesiGecenler @FirmaID int AS
SELECT ROW_NUMBER() OVER (ORDER BY t.VadeTar, o.Adi, o.Soyadi) AS Sira, o.OgrenciID, o.Adi, o.Soyadi, oda.Adi AS Oda, t.Borc - ISNULL(t.Alacak, 0) AS Borc, o.IlgiliKisiTel, t.VadeTar
FROM tblTaksit t INNER JOIN tblOgrenci o ON o.OgrenciID = t.OgrenciID LEFT JOIN tblOda oda ON oda.OdaID = t.OdaID
WHERE t.SilindiMi = 0 AND o.SilindiMi = 0 AND t.Borc > ISNULL(t.Alacak, 0) AND o.FirmaID = @FirmaID AND t.VadeTar < CAST(GETDATE() AS date)
ORDER BY Sira;
GO
CREATE PROCEDURE SpBuGunOdemesiGerekenler @FirmaID int AS
SELECT ROW_NUMBER() OVER (ORDER BY o.Adi, o.Soyadi) AS Sira, o.OgrenciID, o.Adi, o.Soyadi, oda.Adi AS Oda, t.Borc - ISNULL(t.Alacak, 0) AS Borc, o.IlgiliKisiTel, t.VadeTar
FROM tblTaksit t INNER JOIN tblOgrenci o ON o.OgrenciID = t.OgrenciID LEFT JOIN tblOda oda ON oda.OdaID = t.OdaID
WHERE t.SilindiMi = 0 AND o.SilindiMi = 0 AND t.Borc > ISNULL(t.Alacak, 0) AND o.FirmaID = @FirmaID AND t.VadeTar = CAST(GETDATE() AS date)
ORDER BY Sira;
GO
CREATE PROCEDURE spGetDataBankaRaporu @KullaniciID int, @DateStart date, @DateFinish date, @FirmaID int AS
SELECT h.HesapIslemID, b.Adi AS BankaHesap, v.Adi AS IslemTuru,
CASE WHEN h.IslemTurID IN (17, 18, 19, 22) THEN h.Tutar ELSE 0.0 END AS Giris,
CASE WHEN h.IslemTurID IN (20, 21) THEN h.Tutar ELSE 0.0 END AS Cikis,
h.IslemTar, h.Aciklama, k.KullaniciAdi AS Kullanici
FROM tblBankaHesapIslemleri h LEFT JOIN tblBankaHesap b ON b.BankaHesapID = h.BankaHesapID
LEFT JOIN tblVarlik v ON v.VarlikID = h.IslemTurID LEFT JOIN tblKullanici k ON k.KullaniciID = h.KullaniciID
WHERE h.SilindiMi = 0 AND h.FirmaID = @FirmaID AND h.IslemTar BETWEEN @DateStart AND @DateFinish AND (@KullaniciID = 0 OR h.KullaniciID = @KullaniciID)
ORDER BY h.IslemTar, h.HesapIslemID;
GO
CREATE PROCEDURE spGunlukKasaDegerler @FirmaID int, @KullaniciID int, @BaslangicTar date, @BitisTar date AS
SELECT t.OdemeTar AS Tarih, N'Nakit Tahsilat' AS Islem, ISNULL(o.Adi + ' ' + o.Soyadi, t.Aciklama) AS Aciklama, t.Alacak AS Giris, 0.0 AS Cikis
FROM tblTaksit t LEFT JOIN tblOgrenci o ON o.OgrenciID = t.OgrenciID
WHERE t.SilindiMi = 0 AND t.OdemeTurID = 3 AND t.FirmaID = @FirmaID AND t.OdemeTar BETWEEN @BaslangicTar AND @BitisTar AND (@KullaniciID = 0 OR t.TahsilatYapanKullaniciID = @KullaniciID)
UNION ALL
SELECT g.IslemTar, k.KartAdi, g.Aciklama, CASE WHEN k.KartTurID = 7 THEN g.Tutar ELSE 0.0 END, CASE WHEN k.KartTurID = 8 THEN g.Tutar ELSE 0.0 END
FROM tblGelirGiderIslemleri g INNER JOIN tblGelirGiderKartlari k ON k.GelirGiderKartID = g.KartID
WHERE g.SilindiMi = 0 AND g.FirmaID = @FirmaID AND g.IslemTar BETWEEN @BaslangicTar AND @BitisTar AND (@KullaniciID = 0 OR g.KullaniciID = @KullaniciID)
UNION ALL
SELECT m.IslemTar, v.Adi, p.Adi + ' ' + p.Soyadi, 0.0, m.Borc
FROM tblPersonelMaasIslemleri m LEFT JOIN tblPersonel p ON p.PersonelID = m.PersonelID LEFT JOIN tblVarlik v ON v.VarlikID = m.IslemTurID
WHERE m.SilindiMi = 0 AND m.Borc > 0 AND m.FirmaID = @FirmaID AND m.IslemTar BETWEEN @BaslangicTar AND @BitisTar AND (@KullaniciID = 0 OR m.KullaniciID = @KullaniciID)
UNION ALL
SELECT h.IslemTar, v.Adi, b.Adi, CASE WHEN h.IslemTurID = 21 THEN h.Tutar ELSE 0.0 END, CASE WHEN h.IslemTurID = 19 THEN h.Tutar ELSE 0.0 END
FROM tblBankaHesapIslemleri h LEFT JOIN tblBankaHesap b ON b.BankaHesapID = h.BankaHesapID LEFT JOIN tblVarlik v ON v.VarlikID = h.IslemTurID
WHERE h.SilindiMi = 0 AND h.IslemTurID IN (19, 21) AND h.FirmaID = @FirmaID AND h.IslemTar BETWEEN @BaslangicTar AND @BitisTar AND (@KullaniciID = 0 OR h.KullaniciID = @KullaniciID)
ORDER BY Tarih;
GO
-- Seed rows
INSERT INTO tblFirma (Adi) VALUES (N'Boğaziçi Öğrenci Yurdu');
INSERT INTO tblKullanici (Ad, Soyad, KullaniciAdi, Sifre, Gorev, GirisIzni, FirmaID) VALUES (N'Yurt', N'Yöneticisi', 'admin', '1234', N'Yönetici', 1, 1);
INSERT INTO tblVarlik (VarlikID, GrupID, Adi) VALUES (1, 1, N'Erkek'), (2, 1, N'Kadın'), (3, 2, N'Nakit'), (4, 2, N'Havale/EFT'), (5, 2, N'Kredi Kartı'), (6, 2, N'Mail Order'),
(7, 3, N'Gelir Kartı'), (8, 3, N'Gider Kartı'), (9, 4, N'İlkokul'), (10, 4, N'Lise'), (11, 4, N'Üniversite'), (12, 5, N'Bekar'), (13, 5, N'Evli'),
(17, 6, N'Para Yatırma'), (18, 6, N'Gelen Havale/EFT'), (19, 6, N'Kasadan Bankaya Transfer'), (20, 6, N'Para Çekme'), (21, 6, N'Bankadan Kasaya Transfer'), (22, 6, N'Diğer Giriş'),
(23, 7, N'A Rh+'), (24, 7, N'B Rh+'), (25, 7, N'AB Rh+'), (26, 7, N'0 Rh+'), (27, 8, N'Maaş Tahakkuku'), (28, 8, N'Maaş Ödemesi'), (29, 8, N'Avans');
INSERT INTO tblIl (Adi) VALUES (N'İstanbul'), (N'Ankara'), (N'İzmir');
INSERT INTO tblIlce (Adi, IlID) VALUES (N'Kadıköy', 1), (N'Beşiktaş', 1), (N'Üsküdar', 1), (N'Çankaya', 2), (N'Keçiören', 2), (N'Yenimahalle', 2), (N'Konak', 3), (N'Bornova', 3), (N'Karşıyaka', 3);
INSERT INTO tblBanka (Adi) VALUES (N'Ziraat Bankası'), (N'Türkiye İş Bankası'), (N'Garanti BBVA'), (N'Yapı Kredi'), (N'Akbank');
GO
