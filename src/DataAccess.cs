/*
 * Reads and writes the application's SQL Server tables through DataManager.DbManager, grouped into
 * the nested Get class (queries and lookups), Set class (inserts, updates and multi-table postings
 * on tblTaksit with its linked tblBankaHesapIslemleri and tblBankaPosIslemleri rows) and Delete
 * class (mostly SilindiMi flag changes). Each public entry point opens its own DbManager from
 * Sessions.ConnectionString inside a using block. It fills DataCommand.Parameters, runs one or
 * more statements and lets the using block dispose the manager. Session state is shared
 * throughout: Sessions.firmaID scopes most queries and stamps new rows, Sessions.kullaniciID
 * stamps the acting user, and Sessions.Depozit is written by GetOgrenci and read back by
 * SetOgrenci. Each manager reuses one command object, so multi-step methods clear its parameter
 * collection between statements, and the helpers SetAdres and SetOgrenciOdaDetay run on the
 * caller's manager instead of opening their own.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Linq;
using BraroRix.Model;

namespace BraroRix
{
    /// <summary>
    /// Container for the Get, Set and Delete groups; it holds no state of its own, and every shared
    /// value comes from the static Sessions members.
    /// </summary>
    public class DataAccess
    {
        public DataAccess()
        {
        }
        /// <summary>
        /// Read side. Apart from GetNewVoucherNumber, which inserts a row, every method here only
        /// builds SELECT text or calls a stored procedure, then returns a DataTable, a scalar or
        /// model objects filled from a reader.
        /// </summary>
        public class Get
        {           
            /// <summary>
            /// Convenience overload that takes the firm from Sessions.firmaID at call time, so the
            /// result changes when the session switches firm; see the two-argument form for the
            /// lookup itself.
            /// </summary>
            public static object GetGeneralSettingsValue(int ortamID)
            {
                return GetGeneralSettingsValue(ortamID, Sessions.firmaID);
            }

            /// <summary>
            /// Returns the Degeri column of the tblAyarlar row matching both the setting id and the
            /// firm, passed back as the raw scalar object, so converting it is left to the caller.
            /// </summary>
            public static object GetGeneralSettingsValue(int ortamID, int firmaID)
            {
                // The using block disposes the manager at the end of the call, including when the
                // query throws, so no connection outlives this method.
                using (DataManager.DbManager dbManager = new DataManager.DbManager(Sessions.ConnectionString))
                {
                    string commandText = "Select Degeri From tblAyarlar Where OrtamID=@OrtamID and FirmaID=@FirmaID";
                    // Both values are bound as typed Int parameters rather than spliced into the
                    // text.
                    dbManager.DataCommand.Parameters.Add("@OrtamID", SqlDbType.Int).Value = ortamID;
                    dbManager.DataCommand.Parameters.Add("@FirmaID", SqlDbType.Int).Value = firmaID;
                    
                    return dbManager.GetExecuteScalar(commandText);
                }
            }

            /// <summary>
            /// Runs the spGetDataBankaRaporu stored procedure for one user and a date range; the
            /// firm always comes from the session, never from the caller.
            /// </summary>
            internal static DataTable GetDataBankaRaporu(int kullaniciID, DateTime baslangicTar, DateTime bitisTar)
            {
                using (DataManager.DbManager dbManager = new DataManager.DbManager(Sessions.ConnectionString))
                {
                    string commandText = "spGetDataBankaRaporu";
                    dbManager.DataCommand.Parameters.Add("KullaniciID", SqlDbType.Int).Value = kullaniciID;
                    // SqlDbType.Date sends only the day part of each bound, so the range is
                    // expressed in whole days.
                    dbManager.DataCommand.Parameters.Add("DateStart", SqlDbType.Date).Value = baslangicTar;
                    dbManager.DataCommand.Parameters.Add("DateFinish", SqlDbType.Date).Value = bitisTar;
                    dbManager.DataCommand.Parameters.Add("FirmaID", SqlDbType.Int).Value = Sessions.firmaID;

                    // With CommandType.StoredProcedure the command text is the procedure name, so
                    // the four parameters must match the procedure's own parameter names.
                    return dbManager.GetDataTable(commandText, CommandType.StoredProcedure);
                }
            }

            /// <summary>
            /// Chooses between two stored procedures by isGelen: true runs SpOdemesiGecenler and
            /// false runs SpBuGunOdemesiGerekenler. Both receive the session firm id, and the
            /// resulting DataTable is returned typed as object.
            /// </summary>
            internal static object GetOdemesiGecenler(bool isGelen)
            {
                using (DataManager.DbManager dbManager = new DataManager.DbManager(Sessions.ConnectionString))
                {
                    string commandText = "";
                    // The firm id is spliced into the execute text as an integer, so this call
                    // adds no parameters to the command and runs it as plain text.
                    if (isGelen)
                        commandText = " execute [SpOdemesiGecenler] @FirmaID=" + Sessions.firmaID;
                    else
                        commandText = " execute [SpBuGunOdemesiGerekenler] @FirmaID=" + Sessions.firmaID;

                    return dbManager.GetDataTable(commandText);
                }
            }

            /// <summary>
            /// Lists every tblBlok row of the session firm as a DataTable; there is no SilindiMi
            /// filter and no ordering.
            /// </summary>
            internal static DataTable GetListBlok()
            {
                using (DataManager.DbManager dbManager = new DataManager.DbManager(Sessions.ConnectionString))
                {
                    // The firm id is concatenated as an integer value into the text.
                    string commandText = "select * from tblBlok where FirmaID=" + Sessions.firmaID;
                    return dbManager.GetDataTable(commandText);
                }
            }

            /// <summary>
            /// Builds a flat listing of tblGelirGiderIslemleri rows of the session firm with card
            /// and lookup names resolved, ordered by the card's KartAdi; soft-deleted rows are
            /// included and carry SilindiMi for the caller.
            /// </summary>
            internal static object GetDataGelirGiderRaporu()
            {
                using (DataManager.DbManager dbManager = new DataManager.DbManager(Sessions.ConnectionString))
                {                    
                    // Each named column is a correlated scalar subquery. KartAdi comes from the
                    // row's card, KartTurID and KartTur from the tblVarlik row whose VarlikID
                    // equals that card's KartTurID, and Oda from a non-deleted tblOda row whose
                    // OdaID equals the row's TasitID. A subquery with no match yields NULL instead
                    // of dropping the row, and each must match at most one row, or SQL Server
                    // rejects the whole query.
                    string commandText = @"Select IslemID, 
                             (Select KartAdi From tblGelirGiderKartlari Where GelirGiderKartID=tblGelirGiderIslemleri.KartID) as KartAdi, 
                             (Select VarlikID From tblVarlik Where exists 
                             (Select KartTurID From tblGelirGiderKartlari Where GelirGiderKartID=tblGelirGiderIslemleri.KartID and VarlikID=KartTurID)) as KartTurID,
                             (Select Adi From tblVarlik Where exists 
                             (Select KartTurID From tblGelirGiderKartlari Where GelirGiderKartID=tblGelirGiderIslemleri.KartID and VarlikID=KartTurID)) as KartTur, 
                             (Select tblOda.Adi From tblOda Where OdaID=tblGelirGiderIslemleri.TasitID and tblOda.SilindiMi=0) as Oda,
                             Tutar, IslemTar, Aciklama, SilindiMi From tblGelirGiderIslemleri where tblGelirGiderIslemleri.FirmaID=@firmaid
                             Order By KartAdi";
                    // The firm filter applies to the row's own FirmaID, not to the card's.
                    dbManager.DataCommand.Parameters.Add("@firmaid", SqlDbType.Int).Value = Sessions.firmaID;
                    return dbManager.GetDataTable(commandText);
                }
            }

            /// <summary>
            /// Loads one tblGelirGiderIslemleri row into a GelirGiderKartIslemleri, or returns null
            /// when no row has that IslemID; the object created up front is then discarded.
            /// </summary>
            internal static GelirGiderKartIslemleri GetGelirGider(int islemID)
            {
                GelirGiderKartIslemleri gelirGider = new GelirGiderKartIslemleri();

                using (DataManager.DbManager dbManager = new DataManager.DbManager(Sessions.ConnectionString))
                {
                    // No SilindiMi filter, so a soft-deleted row can still be loaded by id and
                    // passed to SetUpdateGelirGider.
                    string commandText = "Select * From tblGelirGiderIslemleri where IslemID=@IslemID";
                    dbManager.DataCommand.Parameters.Add("@IslemID", SqlDbType.Int).Value = islemID;
                    System.Data.SqlClient.SqlDataReader dataReader = dbManager.GetDataReader(commandText);

                    // Only the first row is read; IslemID is expected to identify a single row.
                    if (dataReader.Read())
                    {
                        gelirGider.Aciklama = dataReader["Aciklama"].ToString();
                        // IslemID is copied from the argument rather than read back from the row.
                        gelirGider.IslemID = islemID;
                        gelirGider.IslemTar = Utility.ToDateTime(dataReader["IslemTar"]);
                        gelirGider.KartID = Utility.ToInt32(dataReader["KartID"]);
                        gelirGider.KullaniciID = Utility.ToInt32(dataReader["KullaniciID"]);
                        gelirGider.FirmaID = Utility.ToInt32(dataReader["FirmaID"]);
                        // The as int? cast turns a DBNull TasitID into null instead of throwing;
                        // SetGelirGider and SetUpdateGelirGider write such a null back as DBNull.
                        gelirGider.TasitID = dataReader["TasitID"] as int?;
                        // Tutar is read as single precision through Utility.ToSingle, the same
                        // width the Set methods bind it with.
                        gelirGider.Tutar = Utility.ToSingle(dataReader["Tutar"]);

                        return gelirGider;
                    }

                    return null;
                }
            }

            /// <summary>
            /// Lists non-deleted tblTaksit rows of non-deleted tblOgrenci rows of the session firm
            /// whose OdemeTar lies in the range, with a running SiraNo.
            /// </summary>
            internal static object GetGunlukTahsilat(int userID, DateTime startDate, DateTime finishDate)
            {
                using (DataManager.DbManager dbManager = new DataManager.DbManager(Sessions.ConnectionString))
                {
                    // ROW_NUMBER uses the same Adi, Soyadi order as the final ORDER BY, so SiraNo
                    // runs 1, 2, 3 down the returned table. The LEFT JOIN keeps rows whose
                    // TahsilatYapanKullaniciID has no tblKullanici match, while the INNER JOIN on
                    // tblVarlik drops rows whose OdemeTurID is NULL or unmatched, and BETWEEN
                    // drops rows whose OdemeTar is NULL.
                    string commandText = @"Select ROW_NUMBER() Over(Order By tblOgrenci.Adi, tblOgrenci.Soyadi) as SiraNo, 
                                    tblOgrenci.Adi + ' ' + tblOgrenci.Soyadi as Ogrenci, 
                                    tblOgrenci.TCNo,
                                    FisNo, tblVarlik.Adi as OdemeTuru, OdemeTar, 
                                    OdemeSaat, tblKullanici.KullaniciAdi as TahsilatYapanKullanici, Alacak 
                                    From tblTaksit 
                                    INNER JOIN tblOgrenci ON tblTaksit.OgrenciID=tblOgrenci.OgrenciID
                                    LEFT JOIN tblKullanici ON tblTaksit.TahsilatYapanKullaniciID=tblKullanici.KullaniciID                                   
                                    INNER JOIN tblVarlik ON tblTaksit.OdemeTurID=tblVarlik.VarlikID
                                    Where tblOgrenci.SilindiMi=0 AND tblTaksit.SilindiMi=0 AND OdemeTar Between @BaslangicTar and @BitisTar
                                    AND (tblOgrenci.FirmaID=@FirmaID) AND (tblOgrenci.KullaniciID=@KullaniciID or @KullaniciID=0)
                                    Order By tblOgrenci.Adi, tblOgrenci.Soyadi";
                    // A userID of 0 switches the owner filter off through the @KullaniciID=0
                    // alternative, so every user's tblOgrenci rows are listed; any other value
                    // keeps only rows whose KullaniciID equals it.
                    dbManager.DataCommand.Parameters.Add("@KullaniciID", SqlDbType.Int).Value = userID;
                    // Both bounds are sent as dates, and BETWEEN includes the first and the last
                    // day.
                    dbManager.DataCommand.Parameters.Add("@BaslangicTar", SqlDbType.Date).Value = startDate;
                    dbManager.DataCommand.Parameters.Add("@BitisTar", SqlDbType.Date).Value = finishDate;
                    dbManager.DataCommand.Parameters.Add("@FirmaID", SqlDbType.Int).Value = Sessions.firmaID;

                    return dbManager.GetDataTable(commandText);
                }
            }

            /// <summary>
            /// Returns one row per tblBankaHesap row with a net Bakiye for the period; the firm,
            /// user and date filters are applied inside each sum.
            /// </summary>
            internal static object GetDataKasaBankaHesapRaporu(int kullaniciID, DateTime baslangicTar, DateTime bitisTar)
            {
                using (DataManager.DbManager dbManager = new DataManager.DbManager(Sessions.ConnectionString))
                {
                    // Bakiye = (non-deleted tblBankaHesapIslemleri Tutar with IslemTurID 17, 18,
                    // 19 or 22) + (non-deleted tblBankaPosIslemleri ToplamTutar minus Kesinti on
                    // tblBankaPosHesap rows linked to this account) − (Tutar with IslemTurID 20 or
                    // 21), rounded to 2 places. For example 500 + (1000 − 25) − 200 = 1275. ISNULL
                    // turns a sum over no rows into 0, so an account with no movement shows 0
                    // rather than NULL.
                    string commandText = @"SELECT BankaHesapID, tblBankaHesap.Adi, 
                                   ROUND(
                                   (
                                   	ISNULL((SELECT SUM(Tutar) From tblBankaHesapIslemleri
                                   	WHERE IslemTar BETWEEN @BaslangicTar AND @BitisTar AND IslemTurID in (17, 18, 19, 22) AND SilindiMi=0 AND FirmaID=@SubeID AND (KullaniciID=@KullaniciID OR @KullaniciID=0) AND BankaHesapID=tblBankaHesap.BankaHesapID), 0)
										+
										ISNULL((SELECT SUM(ToplamTutar) - SUM(Kesinti) From tblBankaPosIslemleri
										WHERE IslemTar BETWEEN @BaslangicTar AND @BitisTar AND SilindiMi=0 AND FirmaID=@SubeID AND (KullaniciID=@KullaniciID OR @KullaniciID=0) AND PosHesapID in (Select PosID From tblBankaPosHesap Where BankaHesapID=tblBankaHesap.BankaHesapID)), 0)
                                   	-
                                   	ISNULL((SELECT SUM(Tutar) From tblBankaHesapIslemleri
                                   	WHERE IslemTar BETWEEN @BaslangicTar AND @BitisTar AND IslemTurID in (20, 21) AND SilindiMi=0 AND FirmaID=@SubeID  AND (KullaniciID=@KullaniciID OR @KullaniciID=0) AND BankaHesapID=tblBankaHesap.BankaHesapID), 0)
                                   )
                                   ,2) as Bakiye
                                   From tblBankaHesap";
                    // The session firm is bound to @SubeID, the name this query uses in every
                    // FirmaID filter.
                    dbManager.DataCommand.Parameters.Add("@SubeID", SqlDbType.Int).Value = Sessions.firmaID;
                    // A kullaniciID of 0 includes every user's rows through the @KullaniciID=0
                    // alternative repeated in each sum.
                    dbManager.DataCommand.Parameters.Add("@KullaniciID", SqlDbType.Int).Value = kullaniciID;
                    dbManager.DataCommand.Parameters.Add("@BaslangicTar", SqlDbType.Date).Value = baslangicTar;
                    dbManager.DataCommand.Parameters.Add("@BitisTar", SqlDbType.Date).Value = bitisTar;

                    return dbManager.GetDataTable(commandText);
                }
            }

            /// <summary>
            /// Returns the tblGelirGiderKartlari rows of one KartTurID for the session firm as a
            /// DataTable, soft-deleted rows included with their SilindiMi value.
            /// </summary>
            internal static object GetGelirGiderKartlari(EnumKartTuru enumKartTuru)
            {
                using (DataManager.DbManager dbManager = new DataManager.DbManager(Sessions.ConnectionString))
                {
                    string commandText = @"Select GelirGiderKartID, KartAdi, SilindiMi From tblGelirGiderKartlari 
                                   Where KartTurID=@KartTurID and FirmaID=@firmaID
                                   Order By KartAdi";
                    // The enum is sent as its integer value, which must equal the KartTurID stored
                    // in the table.
                    dbManager.DataCommand.Parameters.Add("@KartTurID", SqlDbType.Int).Value = Utility.ToInt32(enumKartTuru);
                    dbManager.DataCommand.Parameters.Add("@firmaID", SqlDbType.Int).Value = Sessions.firmaID;
                    
                    return dbManager.GetDataTable(commandText);
                }
            }

            /// <summary>
            /// Calls spGunlukKasaDegerler with the session firm, a user and a day range, and
            /// returns whatever table the procedure produces.
            /// </summary>
            internal static DataTable GetKasaDegerleri(int userID, DateTime startDate, DateTime finishDate)
            {
                using (DataManager.DbManager dbManager = new DataManager.DbManager(Sessions.ConnectionString))
                {
                    string commandText = "spGunlukKasaDegerler";
                    // The firm always comes from the session, regardless of which user is passed.
                    dbManager.DataCommand.Parameters.Add("@FirmaID", SqlDbType.Int).Value = Sessions.firmaID;
                    dbManager.DataCommand.Parameters.Add("@KullaniciID", SqlDbType.Int).Value = userID;
                    dbManager.DataCommand.Parameters.Add("@BaslangicTar", SqlDbType.Date).Value = startDate;
                    dbManager.DataCommand.Parameters.Add("@BitisTar", SqlDbType.Date).Value = finishDate;
                    return dbManager.GetDataTable(commandText, CommandType.StoredProcedure);
                }
            }

            /// <summary>
            /// Lists tblPersonel rows of the session firm with the group name and three derived
            /// balances, ordered by name; soft-deleted rows are included with their SilindiMi
            /// value.
            /// </summary>
            internal static object GetDataPersonel()
            {
                using (DataManager.DbManager dbManager = new DataManager.DbManager(Sessions.ConnectionString))
                {
                    // MaasBakiyesi is Alacak minus Borc over non-deleted tblPersonelMaasIslemleri
                    // rows, MesaiUcreti sums Tutar of non-deleted tblPersonelMesaiIslemleri rows
                    // with OdendiMi=0, and Bakiye repeats both subqueries and adds them. Example:
                    // Alacak 5000, Borc 3000 and an open Tutar of 400 give 2000, 400 and 2400. The
                    // LEFT JOIN keeps rows with no group, whose PersonelGrubu is NULL. Bakiye does
                    // not reuse the two columns, so a change to either formula must be made in
                    // Bakiye too.
                    string commandText = @"Select PersonelID, TCNo, tblPersonel.Adi, Soyadi,tblPersonelGrup.Adi as PersonelGrubu, AylikUcret, 
                                   ISNULL((Select Sum(ISNULL(Alacak,0)) - Sum(ISNULL(Borc,0)) From tblPersonelMaasIslemleri Where SilindiMi=0 AND PersonelID=tblPersonel.PersonelID),0) as MaasBakiyesi,
								   ISNULL((Select Sum(ISNULL(Tutar,0)) From tblPersonelMesaiIslemleri Where SilindiMi=0 AND PersonelID=tblPersonel.PersonelID AND OdendiMi=0),0) as MesaiUcreti,
								   (ISNULL((Select Sum(ISNULL(Alacak,0)) - Sum(ISNULL(Borc,0)) From tblPersonelMaasIslemleri Where SilindiMi=0 AND PersonelID=tblPersonel.PersonelID),0) + ISNULL((Select Sum(ISNULL(Tutar,0)) From tblPersonelMesaiIslemleri Where SilindiMi=0 AND PersonelID=tblPersonel.PersonelID AND OdendiMi=0),0)) as Bakiye, OdemeGunu, SilindiMi
                                   From tblPersonel                                  
                                   LEFT JOIN tblPersonelGrup ON tblPersonel.GrupID=tblPersonelGrup.GrupID where tblPersonel.FirmaID=" + Sessions.firmaID +
                                   " Order By tblPersonel.Adi, tblPersonel.Soyadi";
                    return dbManager.GetDataTable(commandText);
                }
            }

            /// <summary>
            /// Loads one tblPersonel row into a Personel together with its Adres, or returns null
            /// when no row has that PersonelID.
            /// </summary>
            internal static Personel GetPersonel(int personelID)
            {
                Personel personel = new Personel();

                using (DataManager.DbManager dbManager = new DataManager.DbManager(Sessions.ConnectionString))
                {
                    // No SilindiMi filter, so a soft-deleted row can be loaded by id.
                    string commandText = "Select * From tblPersonel where PersonelID=@PersonelID";
                    dbManager.DataCommand.Parameters.Add("@PersonelID", SqlDbType.Int).Value = personelID;
                    System.Data.SqlClient.SqlDataReader dataReader= dbManager.GetDataReader(commandText);

                    if (dataReader.Read())
                    {
                        personel.Aciklama = dataReader["Aciklama"].ToString();
                        personel.Adi = dataReader["Adi"].ToString();
                        // The Adres comes from a second query on its own manager while this reader
                        // stays open; isPersonel true makes GetListAdres skip the OgrenciID lookup
                        // and search by PersonelID only.
                        personel.Adres = GetListAdres(Utility.ToInt32(dataReader["PersonelID"]), true);
                        personel.AnneAdi = dataReader["AnneAdi"].ToString();
                        personel.AylikUcret = Utility.ToSingle(dataReader["AylikUcret"]);
                        personel.BabaAdi = dataReader["BabaAdi"].ToString();
                        // Nullable columns use as casts so DBNull becomes null, while string
                        // columns use ToString, which turns DBNull into an empty string rather
                        // than null.
                        personel.CinsiyetID = dataReader["CinsiyetID"] as int?;
                        personel.DogumTar = dataReader["DogumTar"] as DateTime?;
                        personel.EgitimDurumID = dataReader["EgitimDurumID"] as int?;
                        personel.Ehliyetler = dataReader["Ehliyetler"].ToString();
                        personel.GrupID = dataReader["GrupID"] as int?;
                        // The model's Telefon property is stored in the CepTel column; SetPersonel
                        // writes it back to the same column.
                        personel.Telefon = dataReader["CepTel"].ToString();
                        personel.Eposta = dataReader["Eposta"].ToString();
                        personel.IseBaslamaTar = dataReader["IseBaslamaTar"] as DateTime?;
                        personel.KanGrupID = dataReader["KanGrupID"] as int?;
                        personel.KullaniciID = Utility.ToInt32(dataReader["KullaniciID"]);
                        personel.MedeniDurumID = dataReader["MedeniDurumID"] as int?;
                        // The as byte? cast yields a value only when the column holds a tinyint; a
                        // value of any other boxed type or DBNull becomes null.
                        personel.OdemeGunu = dataReader["OdemeGunu"] as byte?;
                        personel.PersonelID = Utility.ToInt32(dataReader["PersonelID"]);
                        personel.SicilNo = dataReader["SicilNo"].ToString();
                        personel.SigortaNo = dataReader["SigortaNo"].ToString();
                        personel.Soyadi = dataReader["Soyadi"].ToString();
                        personel.FirmaID = Utility.ToInt32(dataReader["FirmaID"]);
                        personel.TCNo = dataReader["TCNo"].ToString();

                        return personel;
                    }

                    return null;
                }
            }

            /// <summary>
            /// Lists every tblPersonelMaasIslemleri row of the session firm's tblPersonel rows,
            /// with the person's full name and the tblVarlik name of IslemTurID; soft-deleted rows
            /// are included.
            /// </summary>
            internal static object GetDataPersonelMaas()
            {
                using (DataManager.DbManager dbManager = new DataManager.DbManager(Sessions.ConnectionString))
                {
                    // Both joins are INNER, so a row whose PersonelID or IslemTurID has no match
                    // is left out. The firm filter checks the tblPersonel row's FirmaID, not the
                    // salary row's own FirmaID.
                    string commandText = @"Select MaasIslemID, tblPersonel.Adi + ' ' + tblPersonel.Soyadi as Personel, Alacak, Borc, tblVarlik.Adi as IslemTuru, IslemTar, IslemSaat, tblPersonelMaasIslemleri.Aciklama, tblPersonelMaasIslemleri.SilindiMi from tblPersonelMaasIslemleri
                                   INNER JOIN tblPersonel ON tblPersonelMaasIslemleri.PersonelID=tblPersonel.PersonelID
                                   INNER JOIN tblVarlik ON tblPersonelMaasIslemleri.IslemTurID=tblVarlik.VarlikID where tblPersonel.FirmaID=" + Sessions.firmaID;
                    return dbManager.GetDataTable(commandText);
                }
            }

            /// <summary>
            /// Returns the kullaniciID of the tblKullanici row whose KullaniciAdi and Sifre both
            /// equal the inputs, with the scalar converted by Utility.ToInt32.
            /// </summary>
            public static int KullaniciGirisi(string kullaniciAdi, string sifre)
            {
                using (DataManager.DbManager dbManager = new DataManager.DbManager(Sessions.ConnectionString))
                {
                    // The text compares Sifre directly with the bound value, so the caller must
                    // pass it in the same form as it is stored.
                    string commandText = "Select kullaniciID From tblKullanici where KullaniciAdi=@Adi and Sifre=@Sifre";
                    // A null name or password is sent as DBNull; under standard NULL comparison, =
                    // never matches NULL, so such a call finds no row.
                    dbManager.DataCommand.Parameters.Add("Adi", SqlDbType.VarChar).Value = kullaniciAdi ?? (object)DBNull.Value;
                    dbManager.DataCommand.Parameters.Add("Sifre", SqlDbType.VarChar).Value = sifre ?? (object)DBNull.Value;                   

                    return Utility.ToInt32(dbManager.GetExecuteScalar(commandText));
                }
            }

            /// <summary>
            /// Lists tblBankaKrediKart rows of the session firm with the names of their
            /// tblBankaHesap, tblFirma and tblKullanici rows, soft-deleted cards included, ordered
            /// by Adi.
            /// </summary>
            internal static object GetDataBankaKrediKarti()
            {
                using (DataManager.DbManager dbManager = new DataManager.DbManager(Sessions.ConnectionString))
                {
                    // Each name is a scalar subquery, so a missing linked row leaves that column
                    // NULL while the card itself is still listed.
                    string commandText = @"Select KrediKartID, 
                                   (Select tblBankaHesap.Adi From tblBankaHesap where BankaHesapID=tblBankaKrediKart.BankaHesapID) as BankaHesap,
								  (Select tblFirma.Adi From tblFirma where FirmaID=tblBankaKrediKart.FirmaID) as Firma,
                                   (Select tblKullanici.KullaniciAdi From tblKullanici where KullaniciID=tblBankaKrediKart.KullaniciID) as Kullanici, Adi, SonOdemeGunu, KartLimiti, SilindiMi, KayitTar From tblBankaKrediKart
                                   Where FirmaID=@firmaid Order By Adi";
                    dbManager.DataCommand.Parameters.Add("firmaid", SqlDbType.Int).Value = Sessions.firmaID;
                    return dbManager.GetDataTable(commandText);
                }
            }

            /// <summary>
            /// Loads one tblKullanici row joined to its tblFirma row, or returns null when the id
            /// matches nothing or when the user's FirmaID has no tblFirma row, because the join is
            /// INNER.
            /// </summary>
            public static Kullanici GetKullanici(int kullaniciID)
            {
                using (DataManager.DbManager dbManager = new DataManager.DbManager(Sessions.ConnectionString))
                {
                    // select * over the join returns the columns of both tables; the code reads
                    // the person's name from Ad and Soyad and the firm name from Adi.
                    string commandText = "select * from tblKullanici as k inner join tblFirma as f on f.FirmaID = k.FirmaID where kullaniciID=@kullaniciID";
                    dbManager.DataCommand.Parameters.Add("kullaniciID", SqlDbType.Int).Value = kullaniciID;
                    System.Data.SqlClient.SqlDataReader dataReader = dbManager.GetDataReader(commandText);

                    if (dataReader.Read())
                    {
                        Kullanici kullanici = new Kullanici();
                        // The model's first and last name come from the Ad and Soyad columns of
                        // tblKullanici.
                        kullanici.Ad = dataReader["Ad"].ToString();
                        kullanici.GirisIzni = Utility.ToBoolean(dataReader["GirisIzni"]);
                        kullanici.Gorev = dataReader["Gorev"].ToString();
                        kullanici.KayitTar = Utility.ToDateTime(dataReader["KayitTar"]);
                        kullanici.KullaniciAdi = dataReader["KullaniciAdi"].ToString();
                        // KullaniciID is copied from the argument, not read back.
                        kullanici.KullaniciID = kullaniciID;
                        kullanici.OnlineMi = Utility.ToBoolean(dataReader["OnlineMi"]);
                        // Sifre is copied into the model as it is stored.
                        kullanici.Sifre = dataReader["Sifre"].ToString();
                        kullanici.SilindiMi = Utility.ToBoolean(dataReader["SilindiMi"]);
                        kullanici.Soyad = dataReader["Soyad"].ToString();
                        kullanici.FirmaID = Utility.ToInt32(dataReader["FirmaID"]);
                        // Adi here is the joined tblFirma column; tblKullanici's own name column
                        // is Ad, so the two names do not collide.
                        kullanici.FirmaAdi = dataReader["Adi"].ToString();

                        return kullanici;
                    }
                }

                // Reached only when Read found no row.
                return null;
            }

            /// <summary>
            /// Lists tblBankaHesap rows of the session firm with the names of their tblBanka,
            /// tblFirma and tblKullanici rows, soft-deleted accounts included, ordered by Adi.
            /// </summary>
            public static DataTable GetDataBankaHesap()
            {
                using (DataManager.DbManager dbManager = new DataManager.DbManager(Sessions.ConnectionString))
                {
                    string commandText = @"Select BankaHesapID, 
                                   (Select tblBanka.Adi From tblBanka where BankaID=tblBankaHesap.BankaID) as Banka,
								   (Select tblFirma.Adi From tblFirma where FirmaID=tblBankaHesap.FirmaID) as Firma,
                                   (Select tblKullanici.KullaniciAdi From tblKullanici where KullaniciID=tblBankaHesap.KullaniciID) as Kullanici, Adi, HesapNo, SubeNo, IBAN, Aciklama, SilindiMi, KayitTar From tblBankaHesap where FirmaID=" + Sessions.firmaID +
                                   " Order By Adi";
                    return dbManager.GetDataTable(commandText);
                }
            }

            /// <summary>
            /// Same shape as GetDataBankaHesap for tblBankaPosHesap rows, showing the linked
            /// tblBankaHesap name in the BankaHesap column.
            /// </summary>
            public static DataTable GetDataBankaPosHesabi()
            {
                using (DataManager.DbManager dbManager = new DataManager.DbManager(Sessions.ConnectionString))
                {
                    string commandText = @"Select PosID, Adi, 
                                   (Select tblBankaHesap.Adi From tblBankaHesap where BankaHesapID=tblBankaPosHesap.BankaHesapID) as BankaHesap,
								    (Select tblFirma.Adi From tblFirma where FirmaID=tblBankaPosHesap.FirmaID) as Firma,
                                  (Select tblKullanici.KullaniciAdi From tblKullanici where KullaniciID=tblBankaPosHesap.KullaniciID) as Kullanici, HesapAdi, Aciklama, SilindiMi, KayitTar From tblBankaPosHesap where FirmaID=" + Sessions.firmaID +
                                   " Order By Adi"; 
                    return dbManager.GetDataTable(commandText);
                }
            }

            /// <summary>
            /// Returns every tblIl row ordered by Adi; there is no firm filter, so the list is
            /// shared by all firms.
            /// </summary>
            internal static List<Il> GetListIl()
            {
                List<Il> ilList = new List<Il>();

                using (DataManager.DbManager dbManager = new DataManager.DbManager(Sessions.ConnectionString))
                {
                    // No parameters are bound; the command runs as plain text.
                    string commandText = "Select * From tblIl Order By Adi";
                    System.Data.SqlClient.SqlDataReader dataReader = dbManager.GetDataReader(commandText);

                    while (dataReader.Read())
                    {
                        Il il = new Il();
                        il.Adi = dataReader["Adi"].ToString();
                        // IlID is the key that tblIlce rows reference through their own IlID.
                        il.IlID = Utility.ToInt32(dataReader["IlID"]);
                        ilList.Add(il);
                    }

                    return ilList;
                }
            }

            /// <summary>
            /// Returns every tblIlce row of every tblIl row ordered by Adi; callers that need one
            /// tblIl row's entries filter the list by IlID themselves.
            /// </summary>
            internal static List<Ilce> GetListIlce()
            {
                List<Ilce> ilceList = new List<Ilce>();

                using (DataManager.DbManager dbManager = new DataManager.DbManager(Sessions.ConnectionString))
                {
                    string commandText = "Select * From tblIlce Order By Adi";
                    System.Data.SqlClient.SqlDataReader dataReader = dbManager.GetDataReader(commandText);

                    while (dataReader.Read())
                    {
                        Ilce ilce = new Ilce();
                        ilce.Adi = dataReader["Adi"].ToString();
                        ilce.IlID = Utility.ToInt32(dataReader["IlID"]);
                        ilce.IlceID = Utility.ToInt32(dataReader["IlceID"]);
                        ilceList.Add(ilce);
                    }

                    return ilceList;
                }
            }

            /// <summary>
            /// Finds one tblAdres row for an id and always returns an Adres, left empty when
            /// nothing matches. Unless isPersonel is true, the id is first tried as an OgrenciID.
            /// If that finds no row (Adres1 still null), or isPersonel is true, the same id is then
            /// looked up as a PersonelID. A row found with a NULL Adres column still sets Adres1 to
            /// an empty string through ToString, so it counts as found and the second lookup is
            /// skipped.
            /// </summary>
            private static Adres GetListAdres(int ogrenciID, bool isPersonel = false)
            {
                string commandText = string.Empty;

                using (DataManager.DbManager dbManager = new DataManager.DbManager(Sessions.ConnectionString))
                {
                    commandText = @"select * from tblAdres
                                 left join tblIl on tblIl.IlID = tblAdres.IlID
                                 left join tblIlce on tblIlce.IlceID = tblAdres.IlceID Where OgrenciID=@ogrenciID";
                    dbManager.DataCommand.Parameters.Add("@ogrenciID", SqlDbType.Int).Value = ogrenciID;
                    Adres ogrenciAdres = new Adres();

                    System.Data.SqlClient.SqlDataReader dataReader = dbManager.GetDataReader(commandText);
                    // isPersonel is tested before Read, so when it is true the first reader is
                    // opened but never read.
                    if (!isPersonel && dataReader.Read())
                    {
                        ogrenciAdres.OgrenciID = ogrenciID;
                        ogrenciAdres.AdresID = Utility.ToInt32(dataReader["AdresID"]);
                        ogrenciAdres.IlID = Utility.ToInt32(dataReader["IlID"]);
                        ogrenciAdres.IlceID = Utility.ToInt32(dataReader["IlceID"]);
                        ogrenciAdres.Adres1 = dataReader["Adres"].ToString();
                    }
                    // The first reader is closed before the second query because both run on the
                    // same command and connection.
                    dataReader.Close();

                    // The test relies on Adres1 being null on a freshly created Adres; any value
                    // set by the first lookup, even an empty string, skips the PersonelID query.
                    if (ogrenciAdres.Adres1 == null)
                    {
                        // Clearing and re-adding @ogrenciID keeps exactly one parameter on the
                        // reused command for the second query.
                        dbManager.DataCommand.Parameters.Clear();
                        commandText = @"select tblAdres.IlID,tblAdres.IlceID,tblAdres.PersonelID,tblAdres.OgrenciID,tblAdres.AdresID,tblAdres.Adres
                                    from tblAdres
                                 left join tblIl on tblIl.IlID = tblAdres.IlID
                                 left join tblIlce on tblIlce.IlceID = tblAdres.IlceID Where PersonelID=@ogrenciID";
                        // The same number is bound again, now matched against PersonelID.
                        dbManager.DataCommand.Parameters.Add("@ogrenciID", SqlDbType.Int).Value = ogrenciID;

                        dataReader = dbManager.GetDataReader(commandText);
                        if (dataReader.Read())
                        {
                            ogrenciAdres.PersonelID = ogrenciID;
                            ogrenciAdres.AdresID = Utility.ToInt32(dataReader["AdresID"]);
                            ogrenciAdres.IlID = Utility.ToInt32(dataReader["IlID"]);
                            ogrenciAdres.IlceID = Utility.ToInt32(dataReader["IlceID"]);
                            ogrenciAdres.Adres1 = dataReader["Adres"].ToString();
                        }
                    }

                    return ogrenciAdres;
                }
            }

            /// <summary>
            /// Loads every non-deleted tblOgrenci row of the session firm in Adi, Soyadi order,
            /// each with its OdaID and OdaDetayID and, when isAddress is true, its Adres.
            /// </summary>
            public static List<Ogrenci> GetListOgrenci(bool isAddress)
            {
                List<Ogrenci> ogrenciList = new List<Ogrenci>();

                using (DataManager.DbManager dbManager = new DataManager.DbManager(Sessions.ConnectionString))
                {
                    // The firm id is concatenated as an integer into the text.
                    string commandText = "Select * From tblOgrenci where SilindiMi=0 and FirmaID=" + Sessions.firmaID + " Order by Adi, Soyadi";
                    // While this reader is open, GetListAdres and GetOdaID run on their own
                    // managers, so each row costs one or two extra connections and queries.
                    System.Data.SqlClient.SqlDataReader dataReader = dbManager.GetDataReader(commandText);

                    while (dataReader.Read())
                    {
                        Ogrenci ogrenci = new Ogrenci();

                        ogrenci.Aciklama = dataReader["Aciklama"].ToString();
                        ogrenci.Adi = dataReader["Adi"].ToString();
                        // Adres loading is optional because it adds a query per row.
                        if (isAddress)
                            ogrenci.Adres = GetListAdres(Utility.ToInt32(dataReader["OgrenciID"]));
                        ogrenci.AnneAdi = dataReader["AnneAdi"].ToString();
                        ogrenci.KartNo = dataReader["KartNo"].ToString();
                        ogrenci.AnneTel = dataReader["AnneTel"].ToString();
                        ogrenci.BabaAdi = dataReader["BabaAdi"].ToString();
                        ogrenci.BabaTel = dataReader["BabaTel"].ToString();
                        ogrenci.CinsiyetID = dataReader["CinsiyetID"] as int?;
                        ogrenci.DogumTar = dataReader["DogumTar"] as DateTime?;
                        ogrenci.IlgiliKisiAdi = dataReader["IlgiliKisiAdi"].ToString();
                        ogrenci.IlgiliKisiEPosta = dataReader["IlgiliKisiEPosta"].ToString();
                        ogrenci.IlgiliKisiTel = dataReader["IlgiliKisiTel"].ToString();
                        ogrenci.KayitTar = Utility.ToDateTime(dataReader["KayitTar"]);
                        ogrenci.KullaniciID = Utility.ToInt32(dataReader["KullaniciID"]);
                        ogrenci.OgrenciID = Utility.ToInt32(dataReader["OgrenciID"]);
                        ogrenci.Rahatsizliklar = dataReader["Rahatsizliklar"].ToString();
                        ogrenci.Soyadi = dataReader["Soyadi"].ToString();
                        ogrenci.FirmaID = Utility.ToInt32(dataReader["FirmaID"]);
                        ogrenci.TCNo = dataReader["TCNo"].ToString();
                        // GetOdaID returns two items, OdaID first and OdaDetayID second, each 0
                        // when its column is NULL.
                        List<int> lResult = GetOdaID(ogrenci.OgrenciID);
                        // Index 0 is OdaID and index 1 is OdaDetayID, in the order GetOdaID adds
                        // them.
                        ogrenci.OdaID = lResult[0];
                        ogrenci.OdaDetayID = lResult[1];

                        ogrenciList.Add(ogrenci);
                    }

                    return ogrenciList;
                }
            }

            /// <summary>
            /// Returns a grid of non-deleted tblOgrenci rows of the session firm with their tblOda
            /// name, dates and tblTaksit totals.
            /// </summary>
            public static DataTable GetDataOgrenci()
            {
                using (DataManager.DbManager dbManager = new DataManager.DbManager(Sessions.ConnectionString))
                {
                    // The INNER JOIN on tblOdaDetay drops tblOgrenci rows with no tblOdaDetay row
                    // and repeats a row once per tblOdaDetay row it has. ToplamBorc sums Borc and
                    // the column named bakiye sums Alacak over non-deleted tblTaksit rows, each 0
                    // when there are none. Adres is whichever tblAdres row TOP 1 finds first, with
                    // no ORDER BY fixing which.
                    string commandText = @"select ogr.OgrenciID, TCNo,Depozit,Zimmet, ogr.Adi,Soyadi,Telefon,Eposta,AnneAdi,BabaAdi,IlgiliKisiAdi,IlgiliKisiTel,
                                  (Select top 1 Adres from tblAdres  where OgrenciID=ogr.ogrenciID) as Adres,
                                  ogr.DogumTar,ogr.IlgiliKisiEposta,
                                  o.Adi as OdaAdi,od.GelisTarihi as GirisTarihi,od.CikisTarihi as CikisTarihi,
                                  (select isnull(sum(borc),0) from tbltaksit where OgrenciID=ogr.OgrenciID and silindimi=0) as ToplamBorc,
                                  (select isnull(sum(Alacak),0) from tbltaksit where OgrenciID=ogr.OgrenciID and silindimi=0) as bakiye
                                    from tblogrenci as ogr
                                    inner join  tblOdaDetay as od on od.OgrenciID=ogr.OgrenciID
                                    inner join tblOda as o on o.OdaID=od.OdaID
                                    where ogr.SilindiMi=0 and ogr.FirmaID=@firmaid";

                    // The firm filter applies to the tblOgrenci row, not to the tblOda or
                    // tblOdaDetay row.
                    dbManager.DataCommand.Parameters.Add("@firmaid", SqlDbType.Int).Value = Sessions.firmaID;
                    return dbManager.GetDataTable(commandText);
                }
            }

            /// <summary>
            /// Lists the non-deleted tblTaksit rows of one OgrenciID with the tblOgrenci name and
            /// the tblVarlik name of OdemeTurID; the LEFT JOINs keep rows whose OdemeTurID is NULL.
            /// </summary>
            internal static DataTable GetDataOgrenciTaksit(int ogrenciID)
            {
                using (DataManager.DbManager dbManager = new DataManager.DbManager(Sessions.ConnectionString))
                {
                    string commandText = @"Select t.TaksitID, t.TaksitNo, ogr.Adi as Ogrenci, 
                                   PosIslemID, CekIslemID, Alacak, Borc, od.Adi as OdemeTur, t.OdemeTar, t.VadeTar, t.KayitTarihi, t.Aciklama, FisNo From tblTaksit t
                                   LEFT JOIN tblOgrenci ogr on t.OgrenciID = ogr.OgrenciID
                                   LEFT JOIN tblVarlik od on t.OdemeTurID = od.VarlikID
                                   Where t.SilindiMi = 0 and t.OgrenciID=@OgrenciID";
                    // The only filter besides SilindiMi is the OgrenciID; there is no ordering, so
                    // rows come in the order the server returns them.
                    dbManager.DataCommand.Parameters.Add("@OgrenciID", SqlDbType.Int).Value = ogrenciID;
                    return dbManager.GetDataTable(commandText);
                }
            }

            /// <summary>
            /// Loads one tblOgrenci row with its Adres and OdaDetay. Unlike GetPersonel, it returns
            /// an empty Ogrenci rather than null when the id is unknown, so callers test OgrenciID,
            /// which stays 0 on a miss.
            /// </summary>
            public static Ogrenci GetOgrenci(int ogrenciID)
            {
                Ogrenci ogrenci = new Ogrenci();

                using (DataManager.DbManager dbManager = new DataManager.DbManager(Sessions.ConnectionString))
                {
                    // No SilindiMi filter, so a soft-deleted row can be loaded by id.
                    string commandText = "Select * From tblOgrenci where OgrenciID=@OgrenciID";
                    dbManager.DataCommand.Parameters.Add("@OgrenciID", SqlDbType.Int).Value = ogrenciID;
                    System.Data.SqlClient.SqlDataReader dataReader = dbManager.GetDataReader(commandText);

                    if (dataReader.Read())
                    {
                        ogrenci.Aciklama = dataReader["Aciklama"].ToString();
                        ogrenci.Adi = dataReader["Adi"].ToString();
                        // GetListAdres is called without isPersonel, so the id is tried as
                        // OgrenciID first and as PersonelID only if no row is found.
                        ogrenci.Adres = GetListAdres(Utility.ToInt32(dataReader["OgrenciID"]));
                        ogrenci.Telefon = dataReader["Telefon"].ToString();
                        ogrenci.Eposta = dataReader["Eposta"].ToString();
                        ogrenci.AnneAdi = dataReader["AnneAdi"].ToString();
                        ogrenci.AnneTel = dataReader["AnneTel"].ToString();
                        ogrenci.BabaAdi = dataReader["BabaAdi"].ToString();
                        ogrenci.BabaTel = dataReader["BabaTel"].ToString();
                        ogrenci.CinsiyetID = dataReader["CinsiyetID"] as int?;
                        ogrenci.DogumTar = dataReader["DogumTar"] as DateTime?;
                        ogrenci.IlgiliKisiAdi = dataReader["IlgiliKisiAdi"].ToString();
                        ogrenci.IlgiliKisiEPosta = dataReader["IlgiliKisiEPosta"].ToString();
                        ogrenci.IlgiliKisiTel = dataReader["IlgiliKisiTel"].ToString();
                        ogrenci.KayitTar = Utility.ToDateTime(dataReader["KayitTar"]);
                        ogrenci.KullaniciID = Utility.ToInt32(dataReader["KullaniciID"]);
                        ogrenci.OgrenciID = Utility.ToInt32(dataReader["OgrenciID"]);
                        ogrenci.Rahatsizliklar = dataReader["Rahatsizliklar"].ToString();
                        ogrenci.Soyadi = dataReader["Soyadi"].ToString();
                        ogrenci.TCNo = dataReader["TCNo"].ToString();
                        ogrenci.KartNo = dataReader["KartNo"].ToString();
                        ogrenci.Zimmet = dataReader["Zimmet"].ToString();
                        // Depozit is not kept on the Ogrenci object; it goes into
                        // Sessions.Depozit, which SetOgrenci later writes back as the row's
                        // Depozit. Loading another row in between replaces the session value.
                        Sessions.Depozit = Utility.ToSingle(dataReader["Depozit"]);

                        // The argument id is used here, and GetOdaDetay runs on its own manager
                        // while this reader is still open.
                        ogrenci.OdaDetay = GetOdaDetay(ogrenciID);
                    }

                    return ogrenci;
                }
            }
            /// <summary>
            /// Returns the tblOdaDetay values of one OgrenciID. With several rows the last one read
            /// wins, and with none a default OdaDetay comes back with OdaDetayID 0, which
            /// SetOgrenciOdaDetay treats as a request to insert.
            /// </summary>
            private static OdaDetay GetOdaDetay(int ogrenciID)
            {
                OdaDetay odaDetay = new OdaDetay();

                using (DataManager.DbManager dbManager = new DataManager.DbManager(Sessions.ConnectionString))
                {
                    // The query has no ORDER BY, so which row ends up last is not fixed when there
                    // are several.
                    string commandText = "Select * From tblOdaDetay where OgrenciID=@OgrenciID";
                    dbManager.DataCommand.Parameters.Add("@OgrenciID", SqlDbType.Int).Value = ogrenciID;
                    System.Data.SqlClient.SqlDataReader dataReader = dbManager.GetDataReader(commandText);
                                      
                    while (dataReader.Read())
                    {
                        odaDetay.OdaDetayID = Utility.ToInt32(dataReader["OdaDetayID"]);
                        odaDetay.OdaID = Utility.ToInt32(dataReader["OdaID"]);
                        odaDetay.BlokID = Utility.ToInt32(dataReader["BlokID"]);
                        // The GelisTarihi column feeds GirisTarihi; SetOgrenciOdaDetay writes
                        // GirisTarihi back to the same column.
                        odaDetay.GirisTarihi = Utility.ToDateTime(dataReader["GelisTarihi"]);
                        odaDetay.CikisTarihi = Utility.ToDateTime(dataReader["CikisTarihi"]);
                    }

                    return odaDetay;
                }
            }

            /// <summary>
            /// Returns a two-item list, OdaID then OdaDetayID, from the row GetDataRow yields for
            /// the OgrenciID, with 0 for either column when it is NULL.
            /// </summary>
            private static List<int> GetOdaID(int ogrenciID)
            {
                using (DataManager.DbManager dbManager = new DataManager.DbManager(Sessions.ConnectionString))
                {
                    List<int> oResult = new List<int>();

                    string commandText = @"SELECT OdaDetayID, OdaID FROM tblOdaDetay
                        WHERE OgrenciID =@ogrenciID";
                    dbManager.DataCommand.Parameters.Add("@ogrenciID", SqlDbType.Int).Value = ogrenciID;
                    DataRow dataRow = dbManager.GetDataRow(commandText);

                    int OdaID = 0;
                    int OdaDetayID = 0;
                    // DBNull.ToString() is an empty string, so this test turns a NULL column into
                    // the default 0 instead of passing an empty string to Convert.ToInt32.
                    if (!string.IsNullOrEmpty(dataRow["OdaID"].ToString()))
                        OdaID = Convert.ToInt32(dataRow["OdaID"].ToString());
                    if (!string.IsNullOrEmpty(dataRow["OdaDetayID"].ToString()))
                        OdaDetayID = Convert.ToInt32(dataRow["OdaDetayID"].ToString());

                    // The order of the two Add calls is the contract GetListOgrenci relies on when
                    // indexing the result.
                    oResult.Add(OdaID);
                    oResult.Add(OdaDetayID);

                    return oResult;
                }
            }

            /// <summary>
            /// Lists non-deleted tblBankaHesap rows of the session firm, ordered by Adi, as
            /// BankaHesap objects.
            /// </summary>
            public static List<BankaHesap> GetListBankaHesaplari()
            {
                List<BankaHesap> bankaList = new List<BankaHesap>();

                using (DataManager.DbManager dbManager = new DataManager.DbManager(Sessions.ConnectionString))
                {
                    // The firm is bound as a parameter here, unlike GetDataBankaHesap, which
                    // splices it into the text.
                    string commandText = "Select * From tblBankaHesap Where SilindiMi=0 and FirmaID=@firmaid Order By Adi";
                    dbManager.DataCommand.Parameters.Add("@firmaid", SqlDbType.Int).Value = Sessions.firmaID;
                    System.Data.SqlClient.SqlDataReader dataReader = dbManager.GetDataReader(commandText);

                    while (dataReader.Read())
                    {
                        BankaHesap banka = new BankaHesap();
                        banka.Aciklama = dataReader["Aciklama"].ToString();
                        banka.Adi = dataReader["Adi"].ToString();
                        banka.BankaHesapID = Utility.ToInt32(dataReader["BankaHesapID"]);
                        banka.BankaID = Utility.ToInt32(dataReader["BankaID"]);
                        banka.HesapNo = dataReader["HesapNo"].ToString();
                        banka.IBAN = dataReader["IBAN"].ToString();
                        banka.KullaniciID = Utility.ToInt32(dataReader["KullaniciID"]);
                        banka.FirmaID = Utility.ToInt32(dataReader["FirmaID"]);
                        banka.SubeNo = dataReader["SubeNo"].ToString();
                        bankaList.Add(banka);
                    }

                    return bankaList;
                }
            }

            /// <summary>
            /// Same pattern for tblBankaKrediKart rows; SonOdemeGunu is narrowed to a byte and
            /// KartLimiti to single precision.
            /// </summary>
            public static List<BankaKrediKart> GetListBankaKrediKart()
            {
                List<BankaKrediKart> krediKartList = new List<BankaKrediKart>();

                using (DataManager.DbManager dbManager = new DataManager.DbManager(Sessions.ConnectionString))
                {
                    string commandText = "Select * From tblBankaKrediKart Where SilindiMi=0 and FirmaID=@firmaid Order By Adi";
                    dbManager.DataCommand.Parameters.Add("@firmaid", SqlDbType.Int).Value = Sessions.firmaID;
                    System.Data.SqlClient.SqlDataReader dataReader = dbManager.GetDataReader(commandText);

                    while (dataReader.Read())
                    {
                        BankaKrediKart kk = new BankaKrediKart();
                        kk.Adi = dataReader["Adi"].ToString();
                        kk.BankaHesapID = Utility.ToInt32(dataReader["BankaHesapID"]);
                        kk.KartLimiti = Utility.ToSingle(dataReader["KartLimiti"]);
                        kk.KrediKartID = Utility.ToInt32(dataReader["KrediKartID"]);
                        kk.KullaniciID = Utility.ToInt32(dataReader["KullaniciID"]);
                        kk.SonOdemeGunu = Utility.ToByte(dataReader["SonOdemeGunu"]);
                        kk.FirmaID = Utility.ToInt32(dataReader["FirmaID"]);
                        krediKartList.Add(kk);
                    }

                    return krediKartList;
                }
            }

            /// <summary>
            /// Lists non-deleted tblBankaPosHesap rows of the session firm with their
            /// tblBankaPosTaksit rows attached, which costs one extra query per account.
            /// </summary>
            public static List<BankaPosHesap> GetListBankaPosHesabi()
            {
                List<BankaPosHesap> posHesaplari = new List<BankaPosHesap>();

                using (DataManager.DbManager dbManager = new DataManager.DbManager(Sessions.ConnectionString))
                {
                    string commandText = "Select * From tblBankaPosHesap Where SilindiMi=0 and FirmaID=@firmaid Order By Adi";
                    dbManager.DataCommand.Parameters.Add("@firmaid", SqlDbType.Int).Value = Sessions.firmaID;
                    System.Data.SqlClient.SqlDataReader dataReader = dbManager.GetDataReader(commandText);

                    while (dataReader.Read())
                    {
                        BankaPosHesap posHesabi = new BankaPosHesap();
                        posHesabi.Aciklama = dataReader["Aciklama"].ToString();
                        posHesabi.Adi = dataReader["Adi"].ToString();
                        posHesabi.BankaHesapID = Utility.ToInt32(dataReader["BankaHesapID"]);
                        posHesabi.HesapAdi = dataReader["HesapAdi"].ToString();
                        posHesabi.KullaniciID = Utility.ToInt32(dataReader["KullaniciID"]);
                        // The list is fetched by PosID on a separate manager while this reader is
                        // still open.
                        posHesabi.ListBankaPosTaksit = GetListPosTaksit(Utility.ToInt32(dataReader["PosID"]));
                        posHesabi.PosID = Utility.ToInt32(dataReader["PosID"]);
                        posHesabi.FirmaID = Utility.ToInt32(dataReader["FirmaID"]);
                        posHesaplari.Add(posHesabi);
                    }

                    return posHesaplari;
                }
            }



            /// <summary>
            /// Returns the non-deleted tblBankaPosTaksit rows of one PosID in the order the server
            /// returns them; PosID is copied from the argument rather than read.
            /// </summary>
            private static List<BankaPosTaksit> GetListPosTaksit(int posID)
            {
                List<BankaPosTaksit> posTaksitList = new List<BankaPosTaksit>();

                using (DataManager.DbManager dbManager = new DataManager.DbManager(Sessions.ConnectionString))
                {
                    string commandText = "Select * From tblBankaPosTaksit Where SilindiMi=0 and PosID=@PosID";
                    dbManager.DataCommand.Parameters.Add("@PosID", SqlDbType.Int).Value = posID;
                    System.Data.SqlClient.SqlDataReader dataReader = dbManager.GetDataReader(commandText);


                    while (dataReader.Read())
                    {
                        BankaPosTaksit t = new BankaPosTaksit();
                        t.AylikOran = Utility.ToSingle(dataReader["AylikOran"]);
                        t.PosID = posID;
                        t.PosTaksitID = Utility.ToInt32(dataReader["PosTaksitID"]);
                        // TaksitNo must fit in a byte, since it is converted with Utility.ToByte.
                        t.TaksitNo = Utility.ToByte(dataReader["TaksitNo"]);
                        posTaksitList.Add(t);
                    }

                    return posTaksitList;
                }
            }

            /// <summary>
            /// Returns every tblBanka row ordered by Adi, without a firm filter.
            /// </summary>
            internal static List<Banka> GetListBanka()
            {
                List<Banka> bankaList = new List<Banka>();

                using (DataManager.DbManager dbManager = new DataManager.DbManager(Sessions.ConnectionString))
                {
                    string commandText = "Select * From tblBanka Order By Adi";
                    System.Data.SqlClient.SqlDataReader dataReader = dbManager.GetDataReader(commandText);

                    while (dataReader.Read())
                    {
                        Banka b = new Banka();
                        b.Adi = dataReader["Adi"].ToString();
                        b.BankaID = Utility.ToInt32(dataReader["BankaID"]);
                        bankaList.Add(b);
                    }

                    return bankaList;
                }
            }

            /// <summary>
            /// Returns every tblPersonelGrup row of every firm ordered by Adi, although
            /// SetPersonelGrubu stamps new rows with the session firm.
            /// </summary>
            internal static List<PersonelGrup> GetListPersonelGrubu()
            {
                List<PersonelGrup> personelGrupList = new List<PersonelGrup>();

                using (DataManager.DbManager dbManager = new DataManager.DbManager(Sessions.ConnectionString))
                {
                    string commandText = "Select * From tblPersonelGrup Order By Adi";
                    System.Data.SqlClient.SqlDataReader dataReader = dbManager.GetDataReader(commandText);

                    while (dataReader.Read())
                    {
                        PersonelGrup personelGrup = new PersonelGrup();
                        personelGrup.Adi = dataReader["Adi"].ToString();
                        personelGrup.GrupID = Utility.ToInt32(dataReader["GrupID"]);
                        personelGrupList.Add(personelGrup);
                    }

                    return personelGrupList;
                }
            }

            /// <summary>
            /// Same mapping as GetPersonel for every non-deleted tblPersonel row of the session
            /// firm, with the Adres loaded only when isAddress is true.
            /// </summary>
            internal static List<Personel> GetListPersonel(bool isAddress)
            {
                List<Personel> personelList = new List<Personel>();

                using (DataManager.DbManager dbManager = new DataManager.DbManager(Sessions.ConnectionString))
                {
                    string commandText = "Select * From tblPersonel Where SilindiMi=0 and FirmaID=@firmaID Order by Adi, Soyadi";
                    dbManager.DataCommand.Parameters.Add("@firmaID", SqlDbType.Int).Value = Sessions.firmaID;
                    System.Data.SqlClient.SqlDataReader dataReader = dbManager.GetDataReader(commandText);

                    while (dataReader.Read())
                    {
                        Personel personel = new Personel();
                        personel.Aciklama = dataReader["Aciklama"].ToString();
                        personel.Adi = dataReader["Adi"].ToString();
                        if (isAddress)
                            personel.Adres = GetListAdres(Utility.ToInt32(dataReader["PersonelID"]), true);
                        personel.Telefon = dataReader["CepTel"].ToString();
                        personel.AnneAdi = dataReader["AnneAdi"].ToString();
                        personel.AylikUcret = Utility.ToSingle(dataReader["AylikUcret"]);
                        personel.BabaAdi = dataReader["BabaAdi"].ToString();
                        personel.CinsiyetID = dataReader["CinsiyetID"] as int?;
                        personel.DogumTar = dataReader["DogumTar"] as DateTime?;
                        personel.EgitimDurumID = dataReader["EgitimDurumID"] as int?;
                        personel.Ehliyetler = dataReader["Ehliyetler"].ToString();
                        personel.GrupID = dataReader["GrupID"] as int?;
                        personel.IseBaslamaTar = dataReader["IseBaslamaTar"] as DateTime?;
                        personel.KanGrupID = dataReader["KanGrupID"] as int?;
                        personel.KullaniciID = Utility.ToInt32(dataReader["KullaniciID"]);
                        personel.MedeniDurumID = dataReader["MedeniDurumID"] as int?;
                        personel.OdemeGunu = dataReader["OdemeGunu"] as byte?;
                        personel.PersonelID = Utility.ToInt32(dataReader["PersonelID"]);
                        personel.SicilNo = dataReader["SicilNo"].ToString();
                        personel.SigortaNo = dataReader["SigortaNo"].ToString();
                        personel.Soyadi = dataReader["Soyadi"].ToString();
                        personel.FirmaID = Utility.ToInt32(dataReader["FirmaID"]);
                        personel.TCNo = dataReader["TCNo"].ToString();
                        personelList.Add(personel);
                    }

                    return personelList;
                }
            }

            /// <summary>
            /// Returns the tblVarlik rows of one grupID ordered by Adi; the report queries above
            /// join tblVarlik to turn OdemeTurID, IslemTurID and KartTurID into names.
            /// </summary>
            internal static List<Varlik> GetListEntity(int entityGroupID)
            {
                List<Varlik> varlikList = new List<Varlik>();

                using (DataManager.DbManager dbManager = new DataManager.DbManager(Sessions.ConnectionString))
                {
                    string commandText = "Select * From tblVarlik where grupID=@GrupID Order by Adi";
                    dbManager.DataCommand.Parameters.Add("@GrupID", SqlDbType.Int).Value = entityGroupID;
                    System.Data.SqlClient.SqlDataReader dataReader = dbManager.GetDataReader(commandText);

                    while (dataReader.Read())
                    {
                        Varlik varlik = new Varlik();
                        varlik.Adi = dataReader["Adi"].ToString();
                        varlik.GrupID = Utility.ToInt32(dataReader["GrupID"]);
                        varlik.VarlikID = Utility.ToInt32(dataReader["VarlikID"]);
                        varlikList.Add(varlik);
                    }

                    return varlikList;
                }
            }

            /// <summary>
            /// Returns non-deleted tblKullanici rows; a firmaID of 0 or less drops the firm filter
            /// and returns users of every firm.
            /// </summary>
            public static List<Kullanici> GetListKullanici(int firmaID)
            {
                List<Kullanici> kullaniciList = new List<Kullanici>();

                using (DataManager.DbManager dbManager = new DataManager.DbManager(Sessions.ConnectionString))
                {
                    // The text starts with the SilindiMi filter so the optional firm clause can be
                    // appended with and.
                    string commandText = "Select * From tblKullanici where SilindiMi=0";
                    if (firmaID > 0)
                    {
                        // The clause and its parameter are added together, so the command carries
                        // @FirmaID only when the text uses it.
                        commandText += " and FirmaID=@FirmaID";
                        dbManager.DataCommand.Parameters.Add("@FirmaID", SqlDbType.Int).Value = firmaID;
                    }
                    System.Data.SqlClient.SqlDataReader dataReader = dbManager.GetDataReader(commandText);

                    while (dataReader.Read())
                    {
                        Kullanici kullanici = new Kullanici();
                        kullanici.Ad = dataReader["Ad"].ToString();
                        kullanici.GirisIzni = Utility.ToBoolean(dataReader["GirisIzni"]);
                        kullanici.Gorev = dataReader["Gorev"].ToString();
                        kullanici.KayitTar = Utility.ToDateTime(dataReader["KayitTar"]);
                        kullanici.KullaniciAdi = dataReader["KullaniciAdi"].ToString();
                        kullanici.KullaniciID = Utility.ToInt32(dataReader["KullaniciID"]);
                        kullanici.OnlineMi = Utility.ToBoolean(dataReader["OnlineMi"]);
                        // Sifre is copied into the model as it is stored.
                        kullanici.Sifre = dataReader["Sifre"].ToString();
                        kullanici.SilindiMi = Utility.ToBoolean(dataReader["SilindiMi"]);
                        kullanici.Soyad = dataReader["Soyad"].ToString();
                        kullanici.FirmaID = Utility.ToInt32(dataReader["FirmaID"]);
                        kullaniciList.Add(kullanici);
                    }

                    return kullaniciList;
                }
            }

            /// <summary>
            /// Returns the non-deleted tblGelirGiderKartlari rows of one KartTurID for the session
            /// firm as a List&lt;GelirGiderKartlari&gt;, typed as object.
            /// </summary>
            internal static object GetListGelirGiderKarti(EnumKartTuru enumKartTuru)
            {
                List<GelirGiderKartlari> gelirgiderKartlari = new List<GelirGiderKartlari>();

                using (DataManager.DbManager dbManager = new DataManager.DbManager(Sessions.ConnectionString))
                {
                    string commandText = "Select * From tblGelirGiderKartlari Where SilindiMi=0 AND KartTurID=@KartTurID AND FirmaID=@FirmaID Order by KartAdi";
                    // The enum is sent as its integer value, the same way GetGelirGiderKartlari
                    // sends it.
                    dbManager.DataCommand.Parameters.Add("@KartTurID", SqlDbType.Int).Value = Utility.ToInt32(enumKartTuru);
                    dbManager.DataCommand.Parameters.Add("@FirmaID", SqlDbType.Int).Value = Sessions.firmaID;

                    System.Data.SqlClient.SqlDataReader dataReader = dbManager.GetDataReader(commandText);

                    while (dataReader.Read())
                    {
                        GelirGiderKartlari gg = new GelirGiderKartlari();
                        gg.GelirGiderKartID = Utility.ToInt32(dataReader["GelirGiderKartID"]);
                        gg.KartAdi = dataReader["KartAdi"].ToString();
                        gg.KartTurID = Utility.ToInt32(dataReader["KartTurID"]);
                        gg.KullaniciID = Utility.ToInt32(dataReader["KullaniciID"]);
                        gg.FirmaID = Utility.ToInt32(dataReader["FirmaID"]);
                        gelirgiderKartlari.Add(gg);
                    }

                    return gelirgiderKartlari;
                }
            }

            /// <summary>
            /// Lists non-deleted tblKat rows of the session firm with their tblBlok BlokAdi; the
            /// INNER JOIN drops rows whose BlokID has no tblBlok row.
            /// </summary>
            internal static DataTable GetListKat()
            {
                using (DataManager.DbManager dbManager = new DataManager.DbManager(Sessions.ConnectionString))
                {
                    string commandText = @"SELECT  dbo.tblKat.KatID, dbo.tblKat.KatAdi, dbo.tblKat.BlokID, dbo.tblKat.FirmaID, dbo.tblKat.KullaniciID, dbo.tblKat.Silindimi, dbo.tblKat.KayitTarihi, dbo.tblBlok.BlokAdi
                                    FROM dbo.tblBlok INNER JOIN
                                     dbo.tblKat ON dbo.tblBlok.BlokID = dbo.tblKat.BlokID where tblKat.Silindimi=0 and tblKat.FirmaID=@firmaid";
                    dbManager.DataCommand.Parameters.Add("firmaid", SqlDbType.Int).Value = Sessions.firmaID;
                    return dbManager.GetDataTable(commandText);
                }
            }

            /// <summary>
            /// Does two things with one query text. It first reads every non-deleted tblOda row of
            /// the session firm, unfiltered, and passes each as an Oda to Oda.SetOda. It then
            /// appends the optional BlokID and DoluMu filters to the same text and returns the
            /// filtered rows as a DataTable.
            /// </summary>
            internal static DataTable GetListOda(int blokID, bool isBos)
            {
                using (DataManager.DbManager dbManager = new DataManager.DbManager(Sessions.ConnectionString))
                {
                    // KalanKisiSayisi counts tblOdaDetay rows for the room whose CikisTarihi is
                    // later than the server's current time. CikisTarihi is stored as a date, so a
                    // stay whose CikisTarihi is today already stops counting once the day has
                    // started.
                    string commandText = @"Select tbloda.OdaID,tblOda.Adi,tblOda.Kapasite,tblOda.DoluMu,tblOda.Fiyat,tblOda.FirmaID,tblOda.KatID ,(select COUNT(OdaID) from tblOdaDetay where OdaID=tblOda.OdaID and CikisTarihi>GETDATE()) as 'KalanKisiSayisi',tblBlok.BlokID
                                   From tblOda 
								   Inner join tblKat on tblOda.KatID=tblKat.KatID
                                   Inner join tblBlok on tblBlok.BlokID=tblKat.BlokID
								   where tbloda.SilindiMi=0 and tblOda.FirmaID=" + Sessions.firmaID;

                    System.Data.SqlClient.SqlDataReader rd = dbManager.GetDataReader(commandText);
                    while (rd.Read())
                    {
                        Oda oda = new Oda();
                        oda.OdaAdi = rd["Adi"].ToString();
                        oda.KatID = Utility.ToInt32(rd["KatID"]);
                        oda.OdaID = Utility.ToInt32(rd["OdaID"]);
                        oda.Fiyat = Utility.ToDouble(rd["Fiyat"]);
                        oda.Kapasite = Utility.ToInt32(rd["Kapasite"]);
                        oda.KalanKisi = Utility.ToInt32(rd["KalanKisiSayisi"]);
                        oda.DoluMu= Utility.ToBoolean(rd["DoluMu"]);
                        // Oda.SetOda receives every row before any filter is applied, so blokID
                        // and isBos affect only the returned table.
                        Oda.SetOda(oda);
                    }

                    // The reader must be closed before GetDataTable reuses the same command.
                    rd.Close();

                   // A blokID of 0 or less keeps every tblBlok row. The filters are appended after
                   // the WHERE clause, so the text must keep ending with that clause.
                   if (blokID > 0)
                    {
                        commandText += " and tblBlok.BlokID=@blokID";
                        dbManager.DataCommand.Parameters.Add("@blokID", SqlDbType.Int).Value = blokID;
                    }
                    if (isBos)
                    {
                        // isBos true appends DoluMu = !isBos, that is DoluMu = 0, so only rows not
                        // marked DoluMu remain; isBos false appends nothing, so it does not select
                        // the DoluMu rows.
                        commandText += " and DoluMu=@DoluMu";
                        dbManager.DataCommand.Parameters.Add("@DoluMu", SqlDbType.Bit).Value = !isBos;
                    }

                    return dbManager.GetDataTable(commandText);
                }
            }

            /// <summary>
            /// Lists non-deleted tblOda rows of the session firm with DoluMu=0 and the same
            /// KalanKisiSayisi count as GetListOda; select * over the join also returns the tblKat
            /// columns.
            /// </summary>
            internal static DataTable GetListBosOda()
            {
                using (DataManager.DbManager dbManager = new DataManager.DbManager(Sessions.ConnectionString))
                {
                    string commandText = @"Select *,(select COUNT(OdaID) from tblOdaDetay where OdaID=tblOda.OdaID and CikisTarihi>GETDATE()) as 'KalanKisiSayisi'
                                   From tblOda 
								   Inner join tblKat on tblOda.KatID=tblKat.KatID
								   where tbloda.SilindiMi=0 and DoluMu=0 and  tblOda.FirmaID =" + Sessions.firmaID;

                    return dbManager.GetDataTable(commandText);
                }
            }

            /// <summary>
            /// Draws the next FisNo by inserting a timestamped row into tblFisNumaralari in its own
            /// transaction and returning RunCommand's result, which every caller stores as FisNo.
            /// Each call consumes a number even if the caller fails afterwards, so stored FisNo
            /// values can have gaps.
            /// </summary>
            internal static int GetNewVoucherNumber()
            {
                using (DataManager.DbManager dbManager = new DataManager.DbManager(Sessions.ConnectionString))
                {
                    string commandText = "Insert Into tblFisNumaralari(EklenmeTar) Values(@EklenmeTar)";
                    dbManager.DataCommand.Parameters.Add("@EklenmeTar", SqlDbType.DateTime).Value = System.DateTime.Now;

                    // The insert is committed here on this method's own manager, independently of
                    // any transaction the caller has open on its own manager.
                    dbManager.BeginTransaction();
                    int result = dbManager.RunCommand(commandText);
                    dbManager.CommitTransaction();
                    return result;
                }
            }
        }

        /// <summary>
        /// Write side. Most methods choose INSERT or UPDATE by whether the model's id is 0 or
        /// positive, bind every value as a parameter, and return the result of CommitTransaction.
        /// </summary>
        public class Set
        {
            /// <summary>
            /// Saves a tblOgrenci row and everything attached to it on one manager: the row itself,
            /// its tblAdres row, a tblTaksit row for each item in ListTaksit and its tblOdaDetay
            /// row. OgrenciID 0 selects INSERT and any other value selects UPDATE. The method
            /// returns the commit result of the final tblOdaDetay step.
            /// </summary>
            internal static bool SetOgrenci(Ogrenci tblOgrenci)
            {
                using (DataManager.DbManager dbManager = new DataManager.DbManager(Sessions.ConnectionString))
                {
                    // The Adres is captured before anything runs; tblOgrenci.Adres must be set,
                    // because SetAdres reads its fields.
                    Adres tblAdres = tblOgrenci.Adres;
                    string commandText = @"Update tblOgrenci set TCNo=@TCNo,KartNo=@KartNo,Depozit=@Depozit, Adi=@Adi, Soyadi=@Soyadi, CinsiyetID=@CinsiyetID, DogumTar=@DogumTar, 
                                   Telefon=@Telefon, Eposta=@Eposta, BabaAdi=@BabaAdi, BabaTel=@BabaTel, AnneAdi=@AnneAdi, AnneTel=@AnneTel, 
                                   IlgiliKisiAdi=@IlgiliKisiAdi, IlgiliKisiTel=@IlgiliKisiTel, IlgiliKisiEPosta=@IlgiliKisiEPosta, 
                                   Aciklama=@Aciklama, Rahatsizliklar=@Rahatsizliklar,Zimmet=@Zimmet,FirmaID=@FirmaID, KullaniciID=@KullaniciID, 
                                   SilindiMi=@SilindiMi, PasifMi=@PasifMi, KayitTar=@KayitTar
                                 where OgrenciID=@OgrenciID";

                    // Only 0 means new; a negative OgrenciID takes the UPDATE path and matches no
                    // row.
                    if (tblOgrenci.OgrenciID == 0)
                        commandText = @"Insert Into tblOgrenci(TCNo,KartNo,Depozit, Adi, Soyadi, CinsiyetID, DogumTar, Telefon, Eposta, BabaAdi, BabaTel, AnneAdi, AnneTel, IlgiliKisiAdi, IlgiliKisiTel, IlgiliKisiEPosta, Aciklama, Rahatsizliklar,Zimmet, FirmaID, KullaniciID, SilindiMi, PasifMi, KayitTar) 
                                Values(@TCNo,@KartNo,@Depozit, @Adi, @Soyadi, @CinsiyetID, @DogumTar, @Telefon, @Eposta, @BabaAdi, @BabaTel, @AnneAdi, @AnneTel, @IlgiliKisiAdi, @IlgiliKisiTel, @IlgiliKisiEPosta, @Aciklama, @Rahatsizliklar,@Zimmet, @FirmaID, @KullaniciID, @SilindiMi, @PasifMi, @KayitTar)";


                    // The transaction starts before any statement so the row, the Adres and the
                    // tblTaksit inserts all run inside it on this manager.
                    dbManager.BeginTransaction();

                    // @OgrenciID is bound on both paths; only the UPDATE text refers to it.
                    dbManager.DataCommand.Parameters.Add("@OgrenciID", SqlDbType.Int).Value = tblOgrenci.OgrenciID;
                    dbManager.DataCommand.Parameters.Add("@TCNo", System.Data.SqlDbType.NVarChar).Value = Utility.GetNullOrValue(tblOgrenci.TCNo);
                    dbManager.DataCommand.Parameters.Add("@KartNo", System.Data.SqlDbType.NVarChar).Value = Utility.GetNullOrValue(tblOgrenci.KartNo);
                    dbManager.DataCommand.Parameters.Add("@Adi", System.Data.SqlDbType.NVarChar).Value = Utility.GetNullOrValue(tblOgrenci.Adi);
                    dbManager.DataCommand.Parameters.Add("@Soyadi", System.Data.SqlDbType.NVarChar).Value = Utility.GetNullOrValue(tblOgrenci.Soyadi);
                    dbManager.DataCommand.Parameters.Add("@CinsiyetID", System.Data.SqlDbType.Int).Value = tblOgrenci.CinsiyetID ?? (object)DBNull.Value;
                    dbManager.DataCommand.Parameters.Add("@DogumTar", System.Data.SqlDbType.Date).Value = tblOgrenci.DogumTar ?? (object)DBNull.Value;
                    dbManager.DataCommand.Parameters.Add("@Telefon", System.Data.SqlDbType.NVarChar).Value = Utility.GetNullOrValue(tblOgrenci.Telefon);
                    dbManager.DataCommand.Parameters.Add("@Eposta", System.Data.SqlDbType.NVarChar).Value = Utility.GetNullOrValue(tblOgrenci.Eposta);
                    dbManager.DataCommand.Parameters.Add("@BabaAdi", System.Data.SqlDbType.NVarChar).Value = Utility.GetNullOrValue(tblOgrenci.BabaAdi);
                    dbManager.DataCommand.Parameters.Add("@BabaTel", System.Data.SqlDbType.NVarChar).Value = Utility.GetNullOrValue(tblOgrenci.BabaTel);
                    dbManager.DataCommand.Parameters.Add("@AnneAdi", System.Data.SqlDbType.NVarChar).Value =Utility.GetNullOrValue(tblOgrenci.AnneAdi);
                    dbManager.DataCommand.Parameters.Add("@AnneTel", System.Data.SqlDbType.NVarChar).Value = Utility.GetNullOrValue(tblOgrenci.AnneTel);
                    dbManager.DataCommand.Parameters.Add("@IlgiliKisiAdi", System.Data.SqlDbType.NVarChar).Value = Utility.GetNullOrValue(tblOgrenci.IlgiliKisiAdi);
                    dbManager.DataCommand.Parameters.Add("@IlgiliKisiTel", System.Data.SqlDbType.NVarChar).Value = Utility.GetNullOrValue(tblOgrenci.IlgiliKisiTel);
                    dbManager.DataCommand.Parameters.Add("@IlgiliKisiEPosta", System.Data.SqlDbType.NVarChar).Value = Utility.GetNullOrValue(tblOgrenci.IlgiliKisiEPosta);
                    dbManager.DataCommand.Parameters.Add("@Aciklama", System.Data.SqlDbType.NVarChar).Value = Utility.GetNullOrValue(tblOgrenci.Aciklama);
                    dbManager.DataCommand.Parameters.Add("@Rahatsizliklar", System.Data.SqlDbType.NVarChar).Value = Utility.GetNullOrValue(tblOgrenci.Rahatsizliklar);
                    dbManager.DataCommand.Parameters.Add("@Zimmet", System.Data.SqlDbType.NVarChar).Value = Utility.GetNullOrValue(tblOgrenci.Zimmet);
                    // Depozit comes from Sessions.Depozit, set by the last GetOgrenci call, not
                    // from the object being saved, and is bound as a string to a Money parameter.
                    dbManager.DataCommand.Parameters.Add("@Depozit", System.Data.SqlDbType.Money).Value = Sessions.Depozit.ToString();
                    // FirmaID and KullaniciID come from the session, so each save stamps the row
                    // with the current firm and user.
                    dbManager.DataCommand.Parameters.Add("@FirmaID", SqlDbType.Int).Value = Sessions.firmaID;
                    dbManager.DataCommand.Parameters.Add("@KullaniciID", SqlDbType.Int).Value = Sessions.kullaniciID;
                    dbManager.DataCommand.Parameters.Add("@SilindiMi", System.Data.SqlDbType.Bit).Value = tblOgrenci.SilindiMi;
                    dbManager.DataCommand.Parameters.Add("@PasifMi", System.Data.SqlDbType.Bit).Value = tblOgrenci.PasifMi;
                    dbManager.DataCommand.Parameters.Add("@KayitTar", System.Data.SqlDbType.Date).Value = tblOgrenci.KayitTar ?? (object)DBNull.Value;
                    // A positive result replaces OgrenciID; the Adres, tblTaksit rows and
                    // tblOdaDetay row written below are keyed by whatever OgrenciID holds after
                    // this step.
                    int result = dbManager.RunCommand(commandText);

                    if (result > 0)
                        tblOgrenci.OgrenciID = result;
                    // Cleared before and after SetAdres because that helper adds its own full
                    // parameter set, with names that overlap the ones above.
                    dbManager.DataCommand.Parameters.Clear();
                    SetAdres(dbManager, tblAdres, tblOgrenci.OgrenciID, null);
                    dbManager.DataCommand.Parameters.Clear();

                    // A null ListTaksit skips this step. Each item is always inserted as a new
                    // tblTaksit row, never updated.
                    if (tblOgrenci.ListTaksit != null)
                    {
                        for (int i = 0; i < tblOgrenci.ListTaksit.Count; i++)
                        {
                            Taksit t = tblOgrenci.ListTaksit[i];
                            commandText = @"Insert Into tblTaksit(TaksitNo, OdaID, OgrenciID, PosIslemID, CekIslemID, Alacak, Borc, OdemeTurID, OdemeTar, VadeTar, FisNo, Aciklama, FirmaID, KullaniciID) 
                                Values(@TaksitNo, @OdaID, @OgrenciID, @PosIslemID, @CekIslemID, @Alacak, @Borc, @OdemeTurID, @OdemeTar, @VadeTar, @FisNo, @Aciklama, @FirmaID, @KullaniciID)";

                            // Cleared on every pass so each insert sees only its own parameters.
                            dbManager.DataCommand.Parameters.Clear();
                            // A missing TaksitNo is stored as 0, so the DBNull alternative on the
                            // next line does not apply.
                            if (t.TaksitNo == null) t.TaksitNo = 0;
                            dbManager.DataCommand.Parameters.Add("TaksitNo", SqlDbType.Int).Value = t.TaksitNo ?? (object)DBNull.Value;
                            // OdaID is taken from the tblOgrenci object, not from the list item.
                            dbManager.DataCommand.Parameters.Add("OdaID", SqlDbType.Int).Value = tblOgrenci.OdaID;
                            dbManager.DataCommand.Parameters.Add("OgrenciID", SqlDbType.Int).Value = tblOgrenci.OgrenciID;
                            dbManager.DataCommand.Parameters.Add("PosIslemID", SqlDbType.Int).Value = t.PosIslemID ?? (object)DBNull.Value;
                            dbManager.DataCommand.Parameters.Add("CekIslemID", SqlDbType.Int).Value = t.CekIslemID ?? (object)DBNull.Value;
                            // Amounts pass through Utility.ToFormatMoney and back to single before
                            // binding, the same path SetOda and SetBankaPosIslemleri use.
                            dbManager.DataCommand.Parameters.Add("Alacak", SqlDbType.Float).Value = Utility.ToSingle(Utility.ToFormatMoney(t.Alacak));
                            dbManager.DataCommand.Parameters.Add("Borc", SqlDbType.Float).Value = Utility.ToSingle(Utility.ToFormatMoney(t.Borc));
                            dbManager.DataCommand.Parameters.Add("OdemeTurID", SqlDbType.Int).Value = t.OdemeTurID ?? (object)DBNull.Value;
                            dbManager.DataCommand.Parameters.Add("OdemeTar", SqlDbType.Date).Value = t.OdemeTar ?? (object)DBNull.Value;
                            dbManager.DataCommand.Parameters.Add("VadeTar", SqlDbType.Date).Value = t.VadeTar ?? (object)DBNull.Value;
                            dbManager.DataCommand.Parameters.Add("FaturaNo", SqlDbType.VarChar).Value = Utility.GetNullOrValue(t.FaturaNo);
                            dbManager.DataCommand.Parameters.Add("FisNo", System.Data.SqlDbType.Int).Value = t.FisNo ?? (object)DBNull.Value;
                            dbManager.DataCommand.Parameters.Add("Aciklama", SqlDbType.VarChar).Value = Utility.GetNullOrValue(t.Aciklama);
                            dbManager.DataCommand.Parameters.Add("FirmaID", SqlDbType.Int).Value = Sessions.firmaID;
                            dbManager.DataCommand.Parameters.Add("KullaniciID", SqlDbType.Int).Value = Sessions.kullaniciID;

                            dbManager.RunCommand(commandText);
                        }
                    }
                    // Cleared so SetOgrenciOdaDetay starts from an empty parameter set.
                    dbManager.DataCommand.Parameters.Clear();
                    return SetOgrenciOdaDetay(dbManager, tblOgrenci.OdaDetay, tblOgrenci.OgrenciID);
                }
            }

            /// <summary>
            /// Inserts or updates the tblOdaDetay row of one OgrenciID on the caller's manager,
            /// choosing INSERT when OdaDetayID is 0, then commits and returns the commit result.
            /// The model's GirisTarihi is written to the GelisTarihi column.
            /// </summary>
            private static bool SetOgrenciOdaDetay(DataManager.DbManager dbManager, OdaDetay tblOdaDetay, int ogrenciID)
            {
                // The user column is named KullanicID in this table, and the parameter name
                // follows it.
                string commandText = @"Update tblOdaDetay set GelisTarihi=@GelisTarihi, CikisTarihi=@CikisTarihi, OgrenciID=@OgrenciID, OdaID=@OdaID,BlokID=@BlokID, FirmaID=@FirmaID, KullanicID=@KullanicID
                                where OdaDetayID=@OdaDetayID";
                // Only 0 means new; a negative OdaDetayID takes the UPDATE path and matches no
                // row.
                if (tblOdaDetay.OdaDetayID == 0)
                    commandText = @"Insert Into tblOdaDetay(GelisTarihi, CikisTarihi, OgrenciID, OdaID,BlokID, FirmaID, KullanicID) 
                            Values(@GelisTarihi, @CikisTarihi, @OgrenciID, @OdaID,@BlokID, @FirmaID, @KullanicID)";

                dbManager.BeginTransaction();
                dbManager.DataCommand.Parameters.Add("@OdaDetayID", SqlDbType.Int).Value = tblOdaDetay.OdaDetayID;
                // Both dates are bound as SqlDbType.Date, so only the day is stored; GetListOda
                // and SetOda(int) compare it with the current time when counting KalanKisiSayisi.
                dbManager.DataCommand.Parameters.Add("@GelisTarihi", SqlDbType.Date).Value = tblOdaDetay.GirisTarihi;
                dbManager.DataCommand.Parameters.Add("@CikisTarihi", SqlDbType.Date).Value = tblOdaDetay.CikisTarihi;
                dbManager.DataCommand.Parameters.Add("@OgrenciID", SqlDbType.Int).Value = ogrenciID;
                dbManager.DataCommand.Parameters.Add("@OdaID", SqlDbType.Int).Value = tblOdaDetay.OdaID;
                dbManager.DataCommand.Parameters.Add("@BlokID", SqlDbType.Int).Value = tblOdaDetay.BlokID;
                dbManager.DataCommand.Parameters.Add("@FirmaID", SqlDbType.Int).Value = Sessions.firmaID;
                // The session user is written as KullanicID on both paths.
                dbManager.DataCommand.Parameters.Add("@KullanicID", SqlDbType.Int).Value = Sessions.kullaniciID;

                dbManager.RunCommand(commandText);
                return dbManager.CommitTransaction();
            }

            /// <summary>
            /// Recomputes tblOda.DoluMu for one row from its current occupancy. Kapasite is
            /// compared with the count of tblOdaDetay rows whose CikisTarihi is still ahead of the
            /// current time: an equal count sets DoluMu=1 and any other count sets 0. With Kapasite
            /// 3, three current rows set the flag and two clear it; a count above Kapasite also
            /// clears it, because only an exact match sets the flag.
            /// </summary>
            public static void SetOda(int odaID)
            {
                using (DataManager.DbManager dbManager = new DataManager.DbManager(Sessions.ConnectionString))
                {
                    dbManager.DataCommand.Parameters.Clear();
                    string commandText = @"Select Kapasite,DoluMu,OdaID,(select COUNT(OdaID) from tblOdaDetay where OdaID=tblOda.OdaID and CikisTarihi>GETDATE()) as 'KalanKisiSayisi'
                                   From tblOda
                                   where tbloda.SilindiMi = 0 and OdaID=@odaID";
                    // The SELECT skips soft-deleted tblOda rows.
                    dbManager.DataCommand.Parameters.Add("@odaID", SqlDbType.Int).Value = odaID;
                    DataRow rd = dbManager.GetDataRow(commandText);
                    int Kapasite = Utility.ToInt32(rd["Kapasite"]);
                    int KalanKisiSayisi = Utility.ToInt32(rd["KalanKisiSayisi"]);
                    // The comparison uses the two values read just above, both converted with
                    // Utility.ToInt32.
                    if (Kapasite == KalanKisiSayisi)
                        commandText = "update tblOda set DoluMu=1 where OdaID=" + odaID;
                    else
                        commandText = "update tblOda set DoluMu=0 where OdaID=" + odaID;                        

                    dbManager.RunCommand(commandText);                    
                }
            }

            /// <summary>
            /// Writes one tblAdres row on the caller's manager, inside whatever transaction the
            /// caller has open, and does not commit. AdresID 0 inserts and a positive AdresID
            /// updates that row. SetOgrenci passes ogrenciID with a null personelID and SetPersonel
            /// the reverse; the null one is stored as DBNull. The caller must clear the command's
            /// parameters first, since this method adds its full set.
            /// </summary>
            public static void SetAdres(DataManager.DbManager dbManager, Adres tblAdres, int? ogrenciID, int? personelID)
            {
                string commandText = @"Insert Into tblAdres(OgrenciID,PersonelID, IlID,IlceID, Adres, KullaniciID, FirmaID) 
                                Values(@OgrenciID,@PersonelID, @IlID,@IlceID, @Adres, @KullaniciID, @FirmaID)";
                // Only a positive AdresID updates; 0 inserts a new row.
                if (tblAdres.AdresID > 0)
                    commandText = @"Update tblAdres set OgrenciID=@OgrenciID,PersonelID=@PersonelID, IlID=@IlID, IlceID=@IlceID, Adres=@Adres, KullaniciID=@KullaniciID, FirmaID=@FirmaID where AdresID=@AdresID";

                dbManager.DataCommand.Parameters.Add("@OgrenciID", SqlDbType.Int).Value = ogrenciID ?? (object)DBNull.Value;
                dbManager.DataCommand.Parameters.Add("@PersonelID", SqlDbType.Int).Value = personelID ?? (object)DBNull.Value;
                // @AdresID is bound for both texts; only the UPDATE refers to it.
                dbManager.DataCommand.Parameters.Add("@AdresID", SqlDbType.Int).Value = tblAdres.AdresID;
                dbManager.DataCommand.Parameters.Add("@IlID", SqlDbType.Int).Value = tblAdres.IlID;
                dbManager.DataCommand.Parameters.Add("@IlceID", SqlDbType.Int).Value = tblAdres.IlceID;
                // A null address line is stored as NULL; IlID and IlceID are written as given,
                // including 0.
                dbManager.DataCommand.Parameters.Add("@Adres", SqlDbType.NVarChar).Value = tblAdres.Adres1 ?? (object)DBNull.Value;
                dbManager.DataCommand.Parameters.Add("@KullaniciID", SqlDbType.Int).Value = Sessions.kullaniciID;
                dbManager.DataCommand.Parameters.Add("@FirmaID", SqlDbType.Int).Value = Sessions.firmaID;

                dbManager.RunCommand(commandText);
            }

            /// <summary>
            /// Adds a tblPersonelGrup row stamped with the session firm; there is no update path,
            /// so every call creates a new row.
            /// </summary>
            internal static bool SetPersonelGrubu(PersonelGrup grup)
            {
                using (DataManager.DbManager dbManager = new DataManager.DbManager(Sessions.ConnectionString))
                {
                    string commandText = @"Insert Into tblPersonelGrup(Adi,FirmaID) 
                                   Values(@Adi,@FirmaID)";

                    dbManager.BeginTransaction();

                    dbManager.DataCommand.Parameters.Add("@Adi", SqlDbType.VarChar).Value = Utility.GetNullOrValue(grup.Adi);
                    dbManager.DataCommand.Parameters.Add("@FirmaID", SqlDbType.VarChar).Value = Sessions.firmaID;
                    dbManager.RunCommand(commandText);
                    return dbManager.CommitTransaction();
                }
            }

            /// <summary>
            /// Adds a tblBlok row with BlokAdi and the session firm; every call inserts.
            /// </summary>
            internal static bool SetBlok(Blok grup)
            {
                using (DataManager.DbManager dbManager = new DataManager.DbManager(Sessions.ConnectionString))
                {
                    string commandText = @"Insert Into tblBlok(BlokAdi,FirmaID) 
                                   Values(@Adi,@FirmaID)";

                    dbManager.BeginTransaction();

                    dbManager.DataCommand.Parameters.Add("@Adi", SqlDbType.VarChar).Value = Utility.GetNullOrValue(grup.BlokAdi);
                    dbManager.DataCommand.Parameters.Add("@FirmaID", SqlDbType.VarChar).Value = Sessions.firmaID;
                    dbManager.RunCommand(commandText);
                    return dbManager.CommitTransaction();
                }
            }

            /// <summary>
            /// Inserts a tblOda row when OdaID is 0 and updates it when OdaID is positive. DoluMu
            /// is not written here, so SetOda(int) is what keeps that flag in step with occupancy.
            /// </summary>
            public static bool SetOda(Oda tblOda)
            {
                using (DataManager.DbManager dbManager = new DataManager.DbManager(Sessions.ConnectionString))
                {
                    string commandText = @"Insert Into tblOda(Adi, Fiyat, Kapasite, KatID, FirmaID, KullaniciID) 
                                    Values(@Adi, @Fiyat, @Kapasite, @KatID, @FirmaID, @KullaniciID)";
                    // Only a positive OdaID updates.
                    if (tblOda.OdaID > 0)
                        commandText = @"Update tblOda set Adi=@Adi, Fiyat=@Fiyat, Kapasite=@Kapasite, KatID=@KatID, FirmaID=@FirmaID, KullaniciID=@KullaniciID
                                 where OdaID=@OdaID";

                    dbManager.BeginTransaction();

                    dbManager.DataCommand.Parameters.Add("@OdaID", SqlDbType.Int).Value = tblOda.OdaID;
                    dbManager.DataCommand.Parameters.Add("@Adi", SqlDbType.NVarChar).Value = tblOda.OdaAdi;
                    // Fiyat goes through Utility.ToFormatMoney and back to single, the same
                    // rounding path used for tblTaksit amounts.
                    dbManager.DataCommand.Parameters.Add("@Fiyat", SqlDbType.Float).Value = Utility.ToSingle(Utility.ToFormatMoney(tblOda.Fiyat));
                    dbManager.DataCommand.Parameters.Add("@Kapasite", SqlDbType.Int).Value = tblOda.Kapasite;
                    dbManager.DataCommand.Parameters.Add("@KatID", SqlDbType.Int).Value = tblOda.KatID;
                    dbManager.DataCommand.Parameters.Add("@FirmaID", SqlDbType.Int).Value = Sessions.firmaID;
                    dbManager.DataCommand.Parameters.Add("@KullaniciID", SqlDbType.Int).Value = Sessions.kullaniciID;
                    dbManager.RunCommand(commandText);
                    return dbManager.CommitTransaction();
                }
            }

            /// <summary>
            /// Inserts a tblKat row when KatID is 0 and updates it when positive, stamping the
            /// session firm and user either way.
            /// </summary>
            internal static bool SetKat(Kat tblKat)
            {
                using (DataManager.DbManager dbManager = new DataManager.DbManager(Sessions.ConnectionString))
                {
                    string commandText = @"Insert Into tblKat(BlokID, KatAdi, FirmaID, KullaniciID) 
                            Values(@BlokID,@KatAdi, @FirmaID, @KullaniciID)";
                    // Only a positive KatID updates.
                    if (tblKat.KatID > 0)
                        commandText = @"Update tblKat set BlokID=@BlokID, KatAdi=@KatAdi, FirmaID=@FirmaID, KullaniciID=@KullaniciID
                                        where KatID=@KatID";

                    dbManager.BeginTransaction();

                    dbManager.DataCommand.Parameters.Add("@KatAdi", SqlDbType.NVarChar).Value = tblKat.KatAdi ?? (object)DBNull.Value;
                    dbManager.DataCommand.Parameters.Add("@FirmaID", SqlDbType.Int).Value = Sessions.firmaID;
                    dbManager.DataCommand.Parameters.Add("@KatID", SqlDbType.Int).Value = tblKat.KatID;
                    dbManager.DataCommand.Parameters.Add("@BlokID", SqlDbType.Int).Value = tblKat.BlokID;
                    dbManager.DataCommand.Parameters.Add("@KullaniciID", SqlDbType.Int).Value = Sessions.kullaniciID;

                    dbManager.RunCommand(commandText);
                    return dbManager.CommitTransaction();
                }
            }

            /// <summary>
            /// Edits an existing tblTaksit row and, when the row is linked to
            /// tblBankaHesapIslemleri or tblBankaPosIslemleri rows, adjusts those too. The row is
            /// read first, and its stored OdemeTurID picks the path. If it is set and the edit
            /// lacks odemeTar or fisNo, or alacak is 0, only the row's own columns are updated. If
            /// it is unset and the edit brings any of odemeTar, fisNo or alacak, the same simple
            /// update runs. Otherwise the linked rows are adjusted and the row is updated including
            /// TaksitNo.
            /// </summary>
            public static bool SetTaksit(int taksitID, int taksitNo, float alacak, float borc, DateTime? odemeTar, DateTime vadeTar, int? fisNo, string aciklama)
            {
                using (DataManager.DbManager dbManager = new DataManager.DbManager(Sessions.ConnectionString))
                {
                    string commandText = "Select * From tblTaksit Where TaksitID=@TaksitID";
                    dbManager.DataCommand.Parameters.Add("@taksitID", System.Data.SqlDbType.Int).Value = taksitID;
                    // The TaksitID must exist, because Rows[0] is read below without a count
                    // check.
                    System.Data.DataTable table = dbManager.GetDataTable(commandText);

                    // The as int? cast turns a NULL OdemeTurID into null, and the tests below read
                    // it through Utility.ToInt32.
                    int? iEnumOdemeTur = table.Rows[0]["OdemeTurID"] as int?;

                    // Example: stored OdemeTurID 2, odemeTar given, fisNo null, alacak 150. Then
                    // !(true && false) is true, the simple update runs, and the linked rows are
                    // left alone. With both odemeTar and fisNo given and alacak 150 this test
                    // fails, the next one fails too because OdemeTurID is not 0, and control
                    // reaches the adjustment code.
                    if (Utility.ToInt32(iEnumOdemeTur) > 0 && (!(odemeTar.HasValue && fisNo.HasValue) || alacak == 0))
                    {
                        dbManager.DataCommand.Parameters.Clear();
                        // This update does not write TaksitNo; only the final update of the method
                        // does.
                        commandText = "update tblTaksit set Alacak=@Alacak, Borc=@Borc, OdemeTar=@OdemeTar, VadeTar=@VadeTar, FisNo=@FisNo, Aciklama=@Aciklama where taksitID=@TaksitID";
                        dbManager.DataCommand.Parameters.Add("@Alacak", System.Data.SqlDbType.Float).Value = alacak;
                        dbManager.DataCommand.Parameters.Add("@Borc", System.Data.SqlDbType.Float).Value = borc;
                        dbManager.DataCommand.Parameters.Add("@OdemeTar", System.Data.SqlDbType.Date).Value = odemeTar ?? (object)DBNull.Value;
                        if (odemeTar.HasValue == false)
                            dbManager.DataCommand.Parameters.Add("@OdemeSaat", System.Data.SqlDbType.Time).Value = DBNull.Value;
                        dbManager.DataCommand.Parameters.Add("@VadeTar", System.Data.SqlDbType.Date).Value = vadeTar;
                        dbManager.DataCommand.Parameters.Add("@FisNo", System.Data.SqlDbType.Int).Value = fisNo??(object)DBNull.Value;
                        dbManager.DataCommand.Parameters.Add("@Aciklama", System.Data.SqlDbType.VarChar).Value = aciklama;
                        dbManager.DataCommand.Parameters.Add("@taksitID", System.Data.SqlDbType.Int).Value = taksitID;

                        dbManager.RunCommand(commandText);
                        return dbManager.CommitTransaction();
                    }
                    

                    else if (Utility.ToInt32(iEnumOdemeTur) == 0 && (odemeTar != null || fisNo > 0 || alacak > 0))
                    {
                        // Reached when the row has no OdemeTurID yet but the edit brings a date, a
                        // positive fisNo or a positive alacak; a null fisNo makes fisNo > 0 false
                        // under C#'s lifted comparison.
                        dbManager.DataCommand.Parameters.Clear();
                        commandText = "update tblTaksit set Alacak=@Alacak, Borc=@Borc, OdemeTar=@OdemeTar, VadeTar=@VadeTar, FisNo=@FisNo, Aciklama=@Aciklama where taksitID=@TaksitID";
                        dbManager.DataCommand.Parameters.Add("@Alacak", System.Data.SqlDbType.Float).Value = alacak;
                        dbManager.DataCommand.Parameters.Add("@Borc", System.Data.SqlDbType.Float).Value = borc;
                        dbManager.DataCommand.Parameters.Add("@OdemeTar", System.Data.SqlDbType.Date).Value = odemeTar ?? (object)DBNull.Value;
                        if (odemeTar.HasValue == false)
                            dbManager.DataCommand.Parameters.Add("@OdemeSaat", System.Data.SqlDbType.Time).Value = DBNull.Value;
                        dbManager.DataCommand.Parameters.Add("@VadeTar", System.Data.SqlDbType.Date).Value = vadeTar;
                        dbManager.DataCommand.Parameters.Add("@FisNo", System.Data.SqlDbType.Int).Value = fisNo ?? (object)DBNull.Value;
                        dbManager.DataCommand.Parameters.Add("@Aciklama", System.Data.SqlDbType.VarChar).Value = aciklama;
                        dbManager.DataCommand.Parameters.Add("@taksitID", System.Data.SqlDbType.Int).Value = taksitID;

                        dbManager.RunCommand(commandText);
                        return dbManager.CommitTransaction();
                    }

                    // HesapIslemID and PosIslemID link the row to tblBankaHesapIslemleri and
                    // tblBankaPosIslemleri rows; 0 means no link.
                    int iHesapIslemID = Utility.ToInt32(table.Rows[0]["HesapIslemID"]);
                    int iPosIslemID = Utility.ToInt32(table.Rows[0]["PosIslemID"]);

                    // A linked tblBankaHesapIslemleri row simply takes the new alacak as its
                    // Tutar.
                    if (iHesapIslemID > 0)
                    {
                        dbManager.DataCommand.Parameters.Clear();
                        commandText = "update tblBankaHesapIslemleri Set Tutar=@Tutar Where HesapIslemID=@HesapIslemID";
                        dbManager.DataCommand.Parameters.Add("@Tutar", System.Data.SqlDbType.Float).Value = alacak;
                        dbManager.DataCommand.Parameters.Add("@HesapIslemID", System.Data.SqlDbType.Int).Value = iHesapIslemID;
                        dbManager.BeginTransaction();

                        dbManager.RunCommand(commandText);                       
                    }

                    if (iPosIslemID > 0)
                    {
                        dbManager.DataCommand.Parameters.Clear();
                        // The amounts are read rounded to 2 places, and Tutar is ToplamTutar minus
                        // Kesinti, the net that the row adds to the GetDataKasaBankaHesapRaporu
                        // balance.
                        commandText = "Select Round(ToplamTutar,2) as ToplamTutar, Round(Kesinti,2) as Kesinti, Round(ToplamTutar,2) - Round(Kesinti,2) as Tutar from tblBankaPosIslemleri Where PosIslemID=@PosIslemID";
                        dbManager.DataCommand.Parameters.Add("@PosIslemID", System.Data.SqlDbType.Int).Value = iPosIslemID;
                        DataRow rd = dbManager.GetDataRow(commandText);
                        float kesinti = Utility.ToSingle(rd["Kesinti"]);
                        float iPosTutar = Utility.ToSingle(rd["Tutar"]);
                        float iTaksitTutar = Utility.ToSingle(table.Rows[0]["Alacak"]);
                        // tutarFarkli is true when that net differs from the Alacak the tblTaksit
                        // row held before this edit.
                        bool tutarFarkli = (iPosTutar != iTaksitTutar);
                        
                        // iYuzde is Kesinti as a percentage of the net. Example: ToplamTutar 100
                        // and Kesinti 3 give Tutar 97 and iYuzde ≈ 3.093. With both at 0 the
                        // division is 0/0 and yields NaN.
                        float iYuzde = kesinti * 100 / iPosTutar;
                                                
                        float iToplamTutar = alacak;
                        float iTutarKesinti = 0;
                        float iTaksitSonuc = 0;
                        // The same percentage is applied to the new alacak: alacak 200 with iYuzde
                        // ≈ 3.093 gives iTutarKesinti ≈ 6.19.
                        iTutarKesinti = (iToplamTutar * iYuzde / 100);
                        // When the old net differed from the stored Alacak, the new alacak becomes
                        // ToplamTutar and 6.19 becomes Kesinti, so the net drops to about 193.81.
                        // When they matched, alacak stays the net, a NaN Kesinti is reset to 0,
                        // and ToplamTutar grows to 200 + 6.19 = 206.19, so ToplamTutar minus
                        // Kesinti again equals the tblTaksit Alacak.
                        if (tutarFarkli)
                            iTaksitSonuc = iToplamTutar - iTutarKesinti;
                        else
                        {
                            iTaksitSonuc = iToplamTutar;
                            if (float.IsNaN(iTutarKesinti))
                                iTutarKesinti = 0;
                            iToplamTutar = iTaksitSonuc + iTutarKesinti;
                        }

                        dbManager.DataCommand.Parameters.Clear();
                        commandText = "update tblBankaPosIslemleri Set ToplamTutar=@ToplamTutar, Kesinti=@Kesinti, IslemTar=@IslemTar Where PosIslemID=@PosIslemID";
                        dbManager.DataCommand.Parameters.Add("@ToplamTutar", System.Data.SqlDbType.Float).Value = iToplamTutar;
                        dbManager.DataCommand.Parameters.Add("@Kesinti", System.Data.SqlDbType.Float).Value = iTutarKesinti;
                        dbManager.DataCommand.Parameters.Add("@IslemTar", System.Data.SqlDbType.Date).Value = odemeTar;
                        dbManager.DataCommand.Parameters.Add("@PosIslemID", System.Data.SqlDbType.Int).Value = iPosIslemID;
                        dbManager.BeginTransaction();
                        dbManager.RunCommand(commandText);
                    }

                    // The tblTaksit update runs last, after any linked rows, and this is the only
                    // path that also writes TaksitNo.
                    dbManager.DataCommand.Parameters.Clear();
                    commandText = "update tblTaksit set Alacak=@Alacak, Borc=@Borc, OdemeTar=@OdemeTar, VadeTar=@VadeTar,TaksitNo=@TaksitNo, FisNo=@FisNo, Aciklama=@Aciklama where taksitID=@TaksitID";
                    dbManager.DataCommand.Parameters.Add("@Alacak", System.Data.SqlDbType.Float).Value = alacak;
                    dbManager.DataCommand.Parameters.Add("@Borc", System.Data.SqlDbType.Float).Value = borc;
                    dbManager.DataCommand.Parameters.Add("@OdemeTar", System.Data.SqlDbType.Date).Value = odemeTar ?? (object)DBNull.Value;
                    if (odemeTar.HasValue == false)
                        dbManager.DataCommand.Parameters.Add("@OdemeSaat", System.Data.SqlDbType.Time).Value = DBNull.Value;
                    dbManager.DataCommand.Parameters.Add("@VadeTar", System.Data.SqlDbType.Date).Value = vadeTar;
                    // TaksitNo is written only on this path, so the two earlier branches keep the
                    // stored value.
                    dbManager.DataCommand.Parameters.Add("@TaksitNo", System.Data.SqlDbType.Int).Value = taksitNo;
                    dbManager.DataCommand.Parameters.Add("@FisNo", System.Data.SqlDbType.Int).Value = fisNo??(object)DBNull.Value;
                    dbManager.DataCommand.Parameters.Add("@Aciklama", System.Data.SqlDbType.VarChar).Value = aciklama;
                    dbManager.DataCommand.Parameters.Add("@TaksitID", System.Data.SqlDbType.Int).Value = taksitID;

                    dbManager.RunCommand(commandText);
                    return dbManager.CommitTransaction();
                }
            }

            /// <summary>
            /// Follows the same path selection and adjustment steps as the eight-argument overload,
            /// in the same order; a change to either overload's logic must be made in both to keep
            /// them consistent.
            /// </summary>
            public static bool SetTaksit(int taksitID, int taksitNo, float alacak, float borc, DateTime? odemeTar, DateTime vadeTar, string faturaNo, int? fisNo, string aciklama)
            {
                using (DataManager.DbManager dbManager = new DataManager.DbManager(Sessions.ConnectionString))
                {
                    string commandText = "Select * From tblTaksit Where TaksitID=@TaksitID";
                    dbManager.DataCommand.Parameters.Add("@taksitID", System.Data.SqlDbType.Int).Value = taksitID;

                    System.Data.DataTable table = dbManager.GetDataTable(commandText);
                    // As in the other overload, a NULL OdemeTurID becomes null and is then read
                    // through Utility.ToInt32.
                    int? iEnumOdemeTur = table.Rows[0]["OdemeTurID"] as int?;

                    if (Utility.ToInt32(iEnumOdemeTur) > 0 && (!(odemeTar.HasValue && fisNo.HasValue) || alacak == 0))
                    {
                        dbManager.DataCommand.Parameters.Clear();
                        commandText = "update tblTaksit set Alacak=@Alacak, Borc=@Borc, OdemeTar=@OdemeTar, VadeTar=@VadeTar, FisNo=@FisNo, Aciklama=@Aciklama where taksitID=@TaksitID";
                        dbManager.DataCommand.Parameters.Add("@Alacak", System.Data.SqlDbType.Float).Value = alacak;
                        dbManager.DataCommand.Parameters.Add("@Borc", System.Data.SqlDbType.Float).Value = borc;
                        dbManager.DataCommand.Parameters.Add("@OdemeTar", System.Data.SqlDbType.Date).Value = odemeTar ?? (object)DBNull.Value;
                        if (odemeTar.HasValue == false)
                            dbManager.DataCommand.Parameters.Add("@OdemeSaat", System.Data.SqlDbType.Time).Value = DBNull.Value;
                        dbManager.DataCommand.Parameters.Add("@VadeTar", System.Data.SqlDbType.Date).Value = vadeTar;
                        dbManager.DataCommand.Parameters.Add("@FisNo", System.Data.SqlDbType.Int).Value = fisNo ?? (object)DBNull.Value;
                        dbManager.DataCommand.Parameters.Add("@Aciklama", System.Data.SqlDbType.VarChar).Value = aciklama;
                        dbManager.DataCommand.Parameters.Add("@taksitID", System.Data.SqlDbType.Int).Value = taksitID;

                        dbManager.RunCommand(commandText);
                        return dbManager.CommitTransaction();
                    }


                    else if (Utility.ToInt32(iEnumOdemeTur) == 0 && (odemeTar != null || fisNo > 0 || alacak > 0))
                    {
                        dbManager.DataCommand.Parameters.Clear();
                        commandText = "update tblTaksit set Alacak=@Alacak, Borc=@Borc, OdemeTar=@OdemeTar, VadeTar=@VadeTar, FisNo=@FisNo, Aciklama=@Aciklama where taksitID=@TaksitID";
                        dbManager.DataCommand.Parameters.Add("@Alacak", System.Data.SqlDbType.Float).Value = alacak;
                        dbManager.DataCommand.Parameters.Add("@Borc", System.Data.SqlDbType.Float).Value = borc;
                        dbManager.DataCommand.Parameters.Add("@OdemeTar", System.Data.SqlDbType.Date).Value = odemeTar ?? (object)DBNull.Value;
                        if (odemeTar.HasValue == false)
                            dbManager.DataCommand.Parameters.Add("@OdemeSaat", System.Data.SqlDbType.Time).Value = DBNull.Value;
                        dbManager.DataCommand.Parameters.Add("@VadeTar", System.Data.SqlDbType.Date).Value = vadeTar;
                        dbManager.DataCommand.Parameters.Add("@FisNo", System.Data.SqlDbType.Int).Value = fisNo ?? (object)DBNull.Value;
                        dbManager.DataCommand.Parameters.Add("@Aciklama", System.Data.SqlDbType.VarChar).Value = aciklama;
                        dbManager.DataCommand.Parameters.Add("@taksitID", System.Data.SqlDbType.Int).Value = taksitID;

                        dbManager.RunCommand(commandText);
                        return dbManager.CommitTransaction();
                    }

                    // 0 in either link means the row was not tied to that kind of movement.
                    int iHesapIslemID = Utility.ToInt32(table.Rows[0]["HesapIslemID"]);
                    int iPosIslemID = Utility.ToInt32(table.Rows[0]["PosIslemID"]);

                    if (iHesapIslemID > 0)
                    {
                        dbManager.DataCommand.Parameters.Clear();
                        commandText = "update tblBankaHesapIslemleri Set Tutar=@Tutar Where HesapIslemID=@HesapIslemID";
                        dbManager.DataCommand.Parameters.Add("@Tutar", System.Data.SqlDbType.Float).Value = alacak;
                        dbManager.DataCommand.Parameters.Add("@HesapIslemID", System.Data.SqlDbType.Int).Value = iHesapIslemID;
                        dbManager.BeginTransaction();

                        dbManager.RunCommand(commandText);
                    }

                    if (iPosIslemID > 0)
                    {
                        dbManager.DataCommand.Parameters.Clear();
                        commandText = "Select Round(ToplamTutar,2) as ToplamTutar, Round(Kesinti,2) as Kesinti, Round(ToplamTutar,2) - Round(Kesinti,2) as Tutar from tblBankaPosIslemleri Where PosIslemID=@PosIslemID";
                        dbManager.DataCommand.Parameters.Add("@PosIslemID", System.Data.SqlDbType.Int).Value = iPosIslemID;
                        DataRow rd = dbManager.GetDataRow(commandText);
                        float kesinti = Utility.ToSingle(rd["Kesinti"]);
                        float iPosTutar = Utility.ToSingle(rd["Tutar"]);
                        float iTaksitTutar = Utility.ToSingle(table.Rows[0]["Alacak"]);
                        bool tutarFarkli = (iPosTutar != iTaksitTutar);

                        // As in the other overload: ToplamTutar 100 and Kesinti 3 give iYuzde ≈
                        // 3.093, and the new alacak is either split into ToplamTutar and Kesinti
                        // or grown by that share, depending on tutarFarkli.
                        float iYuzde = kesinti * 100 / iPosTutar;

                        float iToplamTutar = alacak;
                        float iTutarKesinti = 0;
                        float iTaksitSonuc = 0;
                        iTutarKesinti = (iToplamTutar * iYuzde / 100);
                        if (tutarFarkli)
                            iTaksitSonuc = iToplamTutar - iTutarKesinti;
                        else
                        {
                            iTaksitSonuc = iToplamTutar;
                            if (float.IsNaN(iTutarKesinti))
                                iTutarKesinti = 0;
                            iToplamTutar = iTaksitSonuc + iTutarKesinti;
                        }

                        dbManager.DataCommand.Parameters.Clear();
                        commandText = "update tblBankaPosIslemleri Set ToplamTutar=@ToplamTutar, Kesinti=@Kesinti, IslemTar=@IslemTar Where PosIslemID=@PosIslemID";
                        dbManager.DataCommand.Parameters.Add("@ToplamTutar", System.Data.SqlDbType.Float).Value = iToplamTutar;
                        dbManager.DataCommand.Parameters.Add("@Kesinti", System.Data.SqlDbType.Float).Value = iTutarKesinti;
                        dbManager.DataCommand.Parameters.Add("@IslemTar", System.Data.SqlDbType.Date).Value = odemeTar;
                        dbManager.DataCommand.Parameters.Add("@PosIslemID", System.Data.SqlDbType.Int).Value = iPosIslemID;
                        dbManager.BeginTransaction();
                        dbManager.RunCommand(commandText);
                    }

                    dbManager.DataCommand.Parameters.Clear();
                    // Final update, the only one in this overload that writes TaksitNo.
                    commandText = "update tblTaksit set Alacak=@Alacak, Borc=@Borc, OdemeTar=@OdemeTar, VadeTar=@VadeTar,TaksitNo=@TaksitNo, FisNo=@FisNo, Aciklama=@Aciklama where taksitID=@TaksitID";
                    dbManager.DataCommand.Parameters.Add("@Alacak", System.Data.SqlDbType.Float).Value = alacak;
                    dbManager.DataCommand.Parameters.Add("@Borc", System.Data.SqlDbType.Float).Value = borc;
                    dbManager.DataCommand.Parameters.Add("@OdemeTar", System.Data.SqlDbType.Date).Value = odemeTar ?? (object)DBNull.Value;
                    if (odemeTar.HasValue == false)
                        dbManager.DataCommand.Parameters.Add("@OdemeSaat", System.Data.SqlDbType.Time).Value = DBNull.Value;
                    dbManager.DataCommand.Parameters.Add("@VadeTar", System.Data.SqlDbType.Date).Value = vadeTar;
                    dbManager.DataCommand.Parameters.Add("@TaksitNo", System.Data.SqlDbType.Int).Value = taksitNo;
                    dbManager.DataCommand.Parameters.Add("@FisNo", System.Data.SqlDbType.Int).Value = fisNo ?? (object)DBNull.Value;
                    dbManager.DataCommand.Parameters.Add("@Aciklama", System.Data.SqlDbType.VarChar).Value = aciklama;
                    dbManager.DataCommand.Parameters.Add("@TaksitID", System.Data.SqlDbType.Int).Value = taksitID;

                    dbManager.RunCommand(commandText);
                    return dbManager.CommitTransaction();
                }
            }

            /// <summary>
            /// Posts an amount fiyat for one OgrenciID over at most two tblTaksit rows. With a
            /// positive id, the open amount Borc − Alacak of that row is checked: if fiyat fits, it
            /// is added to that row and the method returns true. If fiyat exceeds it, the row is
            /// filled and the rest goes to the OgrenciID's first row by VadeTar with no OdemeTar.
            /// With id 0, or a row with nothing open, all of fiyat goes to that first row. Each
            /// touched row gets its own fresh FisNo.
            /// </summary>
            public static bool SetTaksit(int id, int ogrenciID, float fiyat, DateTime odemeTar, EnumOdemeTur enumOdemeTur, string aciklama, string faturaNo)
            {
                using (DataManager.DbManager dbManager = new DataManager.DbManager(Sessions.ConnectionString))
                {
                    int fisNumara = 0;
                    double parcaTutar = 0;
                    if (id > 0)
                    {
                        // The SUM over a single TaksitID gives that row's open amount; it is read
                        // through Utility.ToSingle into a double.
                        string commandText = "select sum(Borc-Alacak) as Total from tblTaksit where TaksitID=" + id;
                        System.Data.DataTable tbl = dbManager.GetDataTable(commandText);
                        if (tbl.Rows.Count > 0)
                        {
                            double iTutar = Utility.ToSingle(tbl.Rows[0]["Total"]);
                            // Zero or a negative amount means nothing is open, so the whole fiyat
                            // falls through to the first row with no OdemeTar.
                            if (iTutar > 0)
                            {
                                // Example: open 300 and fiyat 500 add 300 to this row, parcaTutar
                                // becomes 200, and the first row with no OdemeTar below is set to
                                // 200. With fiyat 120 the else branch adds 120 here and returns.
                                if (fiyat > iTutar)
                                {
                                    // GetNewVoucherNumber runs on its own manager, so drawing the
                                    // number does not touch this method's command.
                                    fisNumara = Get.GetNewVoucherNumber();
                                    // Alacak is increased, not replaced, so amounts already posted
                                    // on the row are kept; OdemeTar, OdemeTurID, FisNo and
                                    // Aciklama are overwritten with this call's values.
                                    commandText = "update tblTaksit set Alacak=alacak+@t, OdemeTar=@OdemeTar, OdemeSaat=@OdemeSaat, OdemeTurID=@OdemeTurID, TahsilatYapanKullaniciID=@TahsilatYapanKullaniciID, FisNo=@FisNo, Aciklama=@Aciklama where taksitID=@TaksitID";
                                    dbManager.DataCommand.Parameters.Add("@t", SqlDbType.Float).Value = iTutar;
                                    dbManager.DataCommand.Parameters.Add("@OdemeTar", SqlDbType.Date).Value = odemeTar;
                                    // OdemeSaat is the current local time as a short time string,
                                    // converted by the parameter to Time.
                                    dbManager.DataCommand.Parameters.Add("@OdemeSaat", SqlDbType.Time).Value = System.DateTime.Now.ToShortTimeString();
                                    // The enum is sent as its integer value in OdemeTurID.
                                    dbManager.DataCommand.Parameters.Add("@OdemeTurID", SqlDbType.Int).Value = Utility.ToInt32(enumOdemeTur);
                                    dbManager.DataCommand.Parameters.Add("@TahsilatYapanKullaniciID", SqlDbType.Int).Value = Sessions.kullaniciID;
                                    dbManager.DataCommand.Parameters.Add("@FisNo", SqlDbType.Int).Value = fisNumara;
                                    dbManager.DataCommand.Parameters.Add("@Aciklama", System.Data.SqlDbType.VarChar).Value = aciklama;
                                    dbManager.DataCommand.Parameters.Add("@taksitID", SqlDbType.Int).Value = id;

                                    dbManager.RunCommand(commandText);
                                    // parcaTutar carries the excess to the first-row step below.
                                    parcaTutar = fiyat - iTutar;
                                }
                                else
                                {
                                    dbManager.DataCommand.Parameters.Clear();
                                    fisNumara = Get.GetNewVoucherNumber();
                                    commandText = "update tblTaksit set Alacak=alacak+@t, OdemeTar=@OdemeTar, OdemeSaat=@OdemeSaat, OdemeTurID=@OdemeTurID, TahsilatYapanKullaniciID=@TahsilatYapanKullaniciID, FisNo=@FisNo, Aciklama=@Aciklama where taksitID=@TaksitID";
                                    // Here the whole fiyat is added because it does not exceed the
                                    // open amount.
                                    dbManager.DataCommand.Parameters.Add("@t", SqlDbType.Float).Value = fiyat;
                                    dbManager.DataCommand.Parameters.Add("@OdemeTar", SqlDbType.Date).Value = odemeTar;
                                    dbManager.DataCommand.Parameters.Add("@OdemeSaat", SqlDbType.Time).Value = System.DateTime.Now.ToShortTimeString();
                                    dbManager.DataCommand.Parameters.Add("@OdemeTurID", SqlDbType.Int).Value = Utility.ToInt32(enumOdemeTur);
                                    dbManager.DataCommand.Parameters.Add("@TahsilatYapanKullaniciID", SqlDbType.Int).Value = Sessions.kullaniciID;
                                    dbManager.DataCommand.Parameters.Add("@FisNo", SqlDbType.Int).Value = fisNumara;
                                    dbManager.DataCommand.Parameters.Add("@Aciklama", System.Data.SqlDbType.VarChar).Value = aciklama;
                                    dbManager.DataCommand.Parameters.Add("@taksitID", SqlDbType.Int).Value = id;

                                    dbManager.RunCommand(commandText);

                                    return true;
                                }
                            }
                        }
                    }

                    // A second FisNo is drawn here, so an amount split over two rows records two
                    // different FisNo values.
                    fisNumara = Get.GetNewVoucherNumber();
                    dbManager.DataCommand.Parameters.Clear();
                    // Ordering by VadeTar makes the first TaksitID the row due earliest among
                    // those with no OdemeTar; the code relies on the scalar being that first row's
                    // TaksitID.
                    string commandText2 = "Select TaksitID From tblTaksit where OgrenciID=@ogrID  and OdemeTar is null and silindiMi=0 order by VadeTar";
                    dbManager.DataCommand.Parameters.Add("@ogrID", SqlDbType.Int).Value = ogrenciID;

                    int taksitID = Utility.ToInt32(dbManager.GetExecuteScalar(commandText2));

                    dbManager.DataCommand.Parameters.Clear();
                    // Unlike the updates above, Alacak is replaced rather than added to, since the
                    // chosen row has no OdemeTar yet.
                    commandText2 = "update tblTaksit set Alacak=@Alacak, OdemeTar=@OdemeTar, OdemeSaat=@OdemeSaat, OdemeTurID=@OdemeTurID, TahsilatYapanKullaniciID=@TahsilatYapanKullaniciID, FisNo=@FisNo, Aciklama=@Aciklama where taksitID=@TaksitID";

                    // parcaTutar is positive only after an amount larger than the open one;
                    // otherwise the full fiyat is posted.
                    if (parcaTutar > 0)
                        dbManager.DataCommand.Parameters.Add("@Alacak", SqlDbType.Float).Value = parcaTutar;
                    else
                        dbManager.DataCommand.Parameters.Add("@Alacak", SqlDbType.Float).Value = fiyat;
                    dbManager.DataCommand.Parameters.Add("@OdemeTar", SqlDbType.Date).Value = odemeTar;
                    dbManager.DataCommand.Parameters.Add("@OdemeSaat", SqlDbType.Time).Value = System.DateTime.Now.ToShortTimeString();
                    dbManager.DataCommand.Parameters.Add("@OdemeTurID", SqlDbType.Int).Value = Utility.ToInt32(enumOdemeTur);
                    dbManager.DataCommand.Parameters.Add("@TahsilatYapanKullaniciID", SqlDbType.Int).Value = Sessions.kullaniciID;
                    dbManager.DataCommand.Parameters.Add("@FisNo", SqlDbType.Int).Value = fisNumara;
                    dbManager.DataCommand.Parameters.Add("@Aciklama", System.Data.SqlDbType.VarChar).Value = aciklama;
                    dbManager.DataCommand.Parameters.Add("@taksitID", SqlDbType.Int).Value = taksitID;

                    // The transaction is begun only for this final update on this manager.
                    dbManager.BeginTransaction();
                    dbManager.RunCommand(commandText2);
                    return dbManager.CommitTransaction();
                }
            }

            /// <summary>
            /// Cancels what was posted on one tblTaksit row in one transaction. It copies the
            /// posted fields into tblIptalTahsilat with the cancelling user, clears them on the
            /// tblTaksit row, deletes the linked tblBankaHesapIslemleri and tblBankaPosIslemleri
            /// rows, and commits. Borc and the row itself are kept, so the row is again picked up
            /// by the methods that look for rows with no OdemeTar.
            /// </summary>
            internal static bool SetIptalTaksit(int installmentID)
            {
                using (DataManager.DbManager dbManager = new DataManager.DbManager(Sessions.ConnectionString))
                {
                    string commandText = "Select HesapIslemID, PosIslemID, CekIslemID, Alacak, Borc, OdemeTurID, OdemeTar, OdemeSaat, TahsilatYapanKullaniciID, FisNo, Aciklama From tblTaksit where taksitID=@taksitID";
                    // This parameter is not cleared before the insert and update below; it stays
                    // bound and those texts refer to it as @TaksitID and @taksitID.
                    dbManager.DataCommand.Parameters.Add("taksitID", SqlDbType.Int).Value = installmentID;                   
                    DataRow rd = dbManager.GetDataRow(commandText);
                    int iHesapIslemID = Utility.ToInt32(rd["HesapIslemID"]);
                    int iPosIslemID = Utility.ToInt32(rd["PosIslemID"]);
                    float iAlacak = Utility.ToSingle(rd["Alacak"]);
                    float iBorc = Utility.ToSingle(rd["Borc"]);
                    int iOdemeTurId = Utility.ToInt32(rd["OdemeTurID"]);
                    // NULL OdemeTar and OdemeSaat values pass through Utility conversions, so the
                    // archived row receives whatever those helpers return for NULL.
                    DateTime iOdemeTar = Utility.ToDateTime(rd["OdemeTar"]);
                    TimeSpan iOdemeSaat = Utility.ToTimeSpan(rd["OdemeSaat"]);
                    int iTahsilatYapanKullanici = Utility.ToInt32(rd["TahsilatYapanKullaniciID"]);
                    int iFisNo = Utility.ToInt32(rd["FisNo"]);
                    string iAciklama = rd["Aciklama"].ToString();

                    // The archive insert, the reset and both deletes share this one transaction.
                    dbManager.BeginTransaction();
                    commandText = @"Insert Into tblIptalTahsilat(TaksitID, Alacak, Borc, OdemeTurID, OdemeTar, OdemeSaat, TahsilatYapanKullaniciID, FisNo, Aciklama, IptalEdenKullaniciID) 
                            Values(@TaksitID, @Alacak, @Borc, @OdemeTurID, @OdemeTar, @OdemeSaat, @TahsilatYapanKullaniciID, @FisNo, @Aciklama, @IptalEdenKullaniciID)";

                    // The values copied are those read above, unchanged apart from the added
                    // IptalEdenKullaniciID.
                    dbManager.DataCommand.Parameters.Add("@Alacak", SqlDbType.Float).Value = iAlacak;
                    dbManager.DataCommand.Parameters.Add("@Borc", SqlDbType.Float).Value = iBorc;
                    dbManager.DataCommand.Parameters.Add("@OdemeTurID", SqlDbType.Int).Value = iOdemeTurId;
                    dbManager.DataCommand.Parameters.Add("@OdemeTar", SqlDbType.Date).Value = iOdemeTar;
                    dbManager.DataCommand.Parameters.Add("@OdemeSaat", SqlDbType.Time).Value = iOdemeSaat;
                    dbManager.DataCommand.Parameters.Add("@TahsilatYapanKullaniciID", SqlDbType.Int).Value = iTahsilatYapanKullanici;
                    dbManager.DataCommand.Parameters.Add("@FisNo", SqlDbType.Int).Value = iFisNo;
                    dbManager.DataCommand.Parameters.Add("@Aciklama", SqlDbType.VarChar).Value = Utility.GetNullOrValue(iAciklama);
                    // The cancelling user comes from the session, while the original
                    // TahsilatYapanKullaniciID is kept in the archive row.
                    dbManager.DataCommand.Parameters.Add("@IptalEdenKullaniciID", SqlDbType.Int).Value = Sessions.kullaniciID;

                    dbManager.RunCommand(commandText);

                    // Alacak becomes 0 and every link and posted detail is nulled; Borc, VadeTar
                    // and TaksitNo stay.
                    commandText = "Update tblTaksit set Alacak=0, HesapIslemID=NULL, PosIslemID=NULL, CekIslemID=NULL, OdemeTurID=NULL, OdemeTar=NULL, OdemeSaat=NULL, FisNo=NULL, Aciklama=NULL where taksitID=@taksitID";
                    dbManager.RunCommand(commandText);

                    // The linked rows are removed outright rather than flagged, so the balance in
                    // GetDataKasaBankaHesapRaporu no longer includes them.
                    if (iHesapIslemID > 0)
                    {
                        dbManager.DataCommand.Parameters.Clear();
                        commandText = "Delete tblBankaHesapIslemleri where HesapIslemID=@HesapIslemID";
                        dbManager.DataCommand.Parameters.Add("@HesapIslemID", SqlDbType.Int).Value = iHesapIslemID;

                        dbManager.RunCommand(commandText);
                    }

                    if (iPosIslemID > 0)
                    {
                        dbManager.DataCommand.Parameters.Clear();
                        commandText = "Delete tblBankaPosIslemleri where posIslemID=@posIslemID";
                        dbManager.DataCommand.Parameters.Add("@posIslemID", SqlDbType.Int).Value = iPosIslemID;
                        dbManager.RunCommand(commandText);
                    }

                    return dbManager.CommitTransaction();
                }
            }

            /// <summary>
            /// Records a tblBankaPosIslemleri row and posts its net on the first tblTaksit row by
            /// VadeTar with no OdemeTar. ogrenciID is matched as OgrenciID when enumOgrenci is
            /// Ogrenci and as CariID when it is Cari. The tblTaksit Alacak is ToplamTutar −
            /// Kesinti, for example 1000 − 25 = 975, and the row is linked to the new row through
            /// PosIslemID.
            /// </summary>
            internal static bool SetBankaPosIslemleri(BankaPosIslemleri bankaPosIslemleri, int ogrenciID, EnumOgrenci enumOgrenci, EnumOdemeTur enumOdemeTur)
            {
                using (DataManager.DbManager dbManager = new DataManager.DbManager(Sessions.ConnectionString))
                {
                    // The FisNo is drawn first, on its own manager and transaction, before this
                    // method's transaction begins.
                    int fisNumara = Get.GetNewVoucherNumber();
                    string commandText = @"Insert Into tblBankaPosIslemleri(PosHesapID, TaksitSayisi, IslemTar, ToplamTutar, Kesinti, Aciklama, FirmaID, KullaniciID) 
                                   Values(@PosHesapID, @TaksitSayisi, @IslemTar, @ToplamTutar, @Kesinti, @Aciklama, @FirmaID, @KullaniciID)";
                    dbManager.BeginTransaction();

                    dbManager.DataCommand.Parameters.Add("@PosHesapID", SqlDbType.Int).Value = bankaPosIslemleri.PosHesapID;
                    dbManager.DataCommand.Parameters.Add("@TaksitSayisi", SqlDbType.TinyInt).Value = bankaPosIslemleri.TaksitSayisi;
                    dbManager.DataCommand.Parameters.Add("@IslemTar", SqlDbType.Date).Value = bankaPosIslemleri.IslemTar;
                    dbManager.DataCommand.Parameters.Add("@ToplamTutar", SqlDbType.Float).Value = Utility.ToSingle(Utility.ToFormatMoney(bankaPosIslemleri.ToplamTutar));
                    dbManager.DataCommand.Parameters.Add("@Kesinti", SqlDbType.Float).Value = Utility.ToSingle(Utility.ToFormatMoney(bankaPosIslemleri.Kesinti));
                    dbManager.DataCommand.Parameters.Add("@Aciklama", SqlDbType.VarChar).Value = Utility.GetNullOrValue(bankaPosIslemleri.Aciklama);
                    dbManager.DataCommand.Parameters.Add("@FirmaID", SqlDbType.Int).Value = bankaPosIslemleri.FirmaID;
                    dbManager.DataCommand.Parameters.Add("@KullaniciID", SqlDbType.Int).Value = bankaPosIslemleri.KullaniciID;

                    // RunCommand's result is stored below as the new row's PosIslemID.
                    int result = dbManager.RunCommand(commandText);
                    dbManager.DataCommand.Parameters.Clear();

                    // Same selection rule as SetTaksit: no OdemeTar, not deleted, ordered by
                    // VadeTar.
                    commandText = "Select TaksitID From tblTaksit where OdemeTar is null and silindiMi=0";
                    // Any other enumOgrenci value appends no owner filter, and the first matching
                    // row of any owner is chosen.
                    if(enumOgrenci == EnumOgrenci.Ogrenci)                    
                        commandText += " and OgrenciID=@ID";                    
                    else 
                        if(enumOgrenci == EnumOgrenci.Cari)
                        commandText += " and CariID=@ID";
                    commandText +=" order by VadeTar";

                    // @ID is bound on every path, whether or not a clause uses it.
                    dbManager.DataCommand.Parameters.Add("@ID", SqlDbType.Int).Value = ogrenciID;

                    int taksitID = Utility.ToInt32(dbManager.GetExecuteScalar(commandText));
                    dbManager.DataCommand.Parameters.Clear();

                    commandText = "update tblTaksit set PosIslemID=@PosIslemID, Alacak=@Alacak, OdemeTar=@OdemeTar, OdemeSaat=@OdemeSaat, OdemeTurID=@odemeTurID, TahsilatYapanKullaniciID=@TahsilatYapanKullaniciID, FisNo=@FisNo, Aciklama=@Aciklama where taksitID=@TaksitID";
                    // Links the tblTaksit row to the tblBankaPosIslemleri row inserted above.
                    dbManager.DataCommand.Parameters.Add("@PosIslemID", SqlDbType.Int).Value = result;
                    // Both amounts go through Utility.ToFormatMoney before subtracting, matching
                    // what was stored in the inserted row.
                    dbManager.DataCommand.Parameters.Add("@Alacak", SqlDbType.Float).Value = Utility.ToSingle(Utility.ToFormatMoney(bankaPosIslemleri.ToplamTutar)) - Utility.ToSingle(Utility.ToFormatMoney(bankaPosIslemleri.Kesinti));
                    dbManager.DataCommand.Parameters.Add("@OdemeTar", SqlDbType.Date).Value = bankaPosIslemleri.IslemTar;
                    dbManager.DataCommand.Parameters.Add("@OdemeSaat", SqlDbType.Time).Value = System.DateTime.Now.ToShortTimeString();
                    dbManager.DataCommand.Parameters.Add("@OdemeTurID", SqlDbType.Int).Value = Utility.ToInt32(enumOdemeTur);
                    dbManager.DataCommand.Parameters.Add("@TahsilatYapanKullaniciID", SqlDbType.Int).Value = Sessions.kullaniciID;
                    dbManager.DataCommand.Parameters.Add("@FisNo", SqlDbType.Int).Value = fisNumara;
                    dbManager.DataCommand.Parameters.Add("@Aciklama", SqlDbType.VarChar).Value = bankaPosIslemleri.Aciklama;
                    dbManager.DataCommand.Parameters.Add("@taksitID", SqlDbType.Int).Value = taksitID;

                    dbManager.RunCommand(commandText);
                    return dbManager.CommitTransaction();
                }
            }

            /// <summary>
            /// Counterpart of SetBankaPosIslemleri for tblBankaHesapIslemleri: inserts the row,
            /// then posts its Tutar as Alacak on the customer's first tblTaksit row by VadeTar with
            /// no OdemeTar. OdemeTurID is set to Havale and the link is made through HesapIslemID.
            /// </summary>
            internal static bool SetBankaHesapIslemleri(Model.BankaHesapIslemleri bankaHesapIslemleri, int customerID, EnumOgrenci enumOgrenci)
            {
                using (DataManager.DbManager dbManager = new DataManager.DbManager(Sessions.ConnectionString))
                {
                    // The FisNo is drawn before this method's transaction begins, on a separate
                    // manager.
                    int fisNumara = Get.GetNewVoucherNumber();
                    string commandText = @"Insert Into tblBankaHesapIslemleri(BankaHesapID, IslemTar, IslemTurID, Tutar, Aciklama, FirmaID, KullaniciID) 
                                    Values(@BankaHesapID, @IslemTar, @IslemTurID, @Tutar, @Aciklama, @FirmaID, @KullaniciID)";

                    dbManager.BeginTransaction();
                    dbManager.DataCommand.Parameters.Add("@BankaHesapID", SqlDbType.Int).Value = bankaHesapIslemleri.BankaHesapID;
                    dbManager.DataCommand.Parameters.Add("@IslemTar", SqlDbType.Date).Value = bankaHesapIslemleri.IslemTar;
                    dbManager.DataCommand.Parameters.Add("@IslemTurID", SqlDbType.Int).Value = bankaHesapIslemleri.IslemTurID;
                    dbManager.DataCommand.Parameters.Add("@Tutar", SqlDbType.Float).Value = bankaHesapIslemleri.Tutar;
                    dbManager.DataCommand.Parameters.Add("@Aciklama", SqlDbType.VarChar).Value = Utility.GetNullOrValue(bankaHesapIslemleri.Aciklama);
                    dbManager.DataCommand.Parameters.Add("@FirmaID", SqlDbType.Int).Value = bankaHesapIslemleri.FirmaID;
                    dbManager.DataCommand.Parameters.Add("@KullaniciID", SqlDbType.Int).Value = bankaHesapIslemleri.KullaniciID;

                    // The insert's result is stored below as the tblTaksit row's HesapIslemID.
                    int result = dbManager.RunCommand(commandText);
                    dbManager.DataCommand.Parameters.Clear();

                    // Same owner switch as SetBankaPosIslemleri: OgrenciID for Ogrenci, CariID for
                    // Cari, no owner filter otherwise.
                    commandText = "Select TaksitID From tblTaksit where OdemeTar is null and silindiMi=0";
                    if(enumOgrenci == EnumOgrenci.Ogrenci)                    
                        commandText += " and OgrenciID=@ID";                    
                    else 
                        if(enumOgrenci == EnumOgrenci.Cari)
                        commandText += " and CariID=@ID";
                    commandText +=" order by VadeTar";
                    
                    dbManager.DataCommand.Parameters.Add("@ID", SqlDbType.Int).Value = customerID;
                    int taksitID = Utility.ToInt32(dbManager.GetExecuteScalar(commandText));
                    dbManager.DataCommand.Parameters.Clear();

                    commandText = "update tblTaksit set HesapIslemID=@HesapIslemID, Alacak=@Alacak, odemeTar=@odemeTar, odemeTurID=@odemeTurID, TahsilatYapanKullaniciID=@TahsilatYapanKullaniciID, FisNo=@FisNo, Aciklama=@Aciklama where taksitID=@TaksitID";
                    dbManager.DataCommand.Parameters.Add("@HesapIslemID", SqlDbType.Int).Value = result;
                    // Only Tutar goes through Utility.ToFormatMoney here; the inserted
                    // tblBankaHesapIslemleri row stored it as given.
                    dbManager.DataCommand.Parameters.Add("@Alacak", SqlDbType.Float).Value = Utility.ToSingle(Utility.ToFormatMoney(bankaHesapIslemleri.Tutar));
                    dbManager.DataCommand.Parameters.Add("@odemeTar", SqlDbType.Date).Value = bankaHesapIslemleri.IslemTar;
                    // OdemeTurID is fixed to EnumOdemeTur.Havale whatever IslemTurID the inserted
                    // row carries.
                    dbManager.DataCommand.Parameters.Add("@OdemeTurID", SqlDbType.Int).Value = Utility.ToInt32(EnumOdemeTur.Havale);
                    dbManager.DataCommand.Parameters.Add("@TahsilatYapanKullaniciID", SqlDbType.Int).Value = Sessions.kullaniciID;
                    dbManager.DataCommand.Parameters.Add("@FisNo", SqlDbType.Int).Value = fisNumara;
                    dbManager.DataCommand.Parameters.Add("@Aciklama", SqlDbType.VarChar).Value = bankaHesapIslemleri.Aciklama;
                    dbManager.DataCommand.Parameters.Add("@taksitID", SqlDbType.Int).Value = taksitID;

                    dbManager.RunCommand(commandText);
                    return dbManager.CommitTransaction();
                }
            }

            /// <summary>
            /// Inserts a tblBankaHesap row when BankaHesapID is 0 and updates it when positive;
            /// FirmaID and KullaniciID come from the model, not the session.
            /// </summary>
            internal static bool SetBankaHesap(BankaHesap bankaHesap)
            {
                using (DataManager.DbManager dbManager = new DataManager.DbManager(Sessions.ConnectionString))
                {
                    string commandText = @"Insert Into tblBankaHesap(BankaID, Adi, HesapNo, SubeNo, IBAN, Aciklama, FirmaID, KullaniciID) 
                                   Values(@BankaID, @Adi, @HesapNo, @SubeNo, @IBAN, @Aciklama, @FirmaID, @KullaniciID)";
                    if (bankaHesap.BankaHesapID > 0)
                        commandText = @"Update tblBankaHesap set BankaID=@BankaID, Adi=@Adi, HesapNo=@HesapNo, SubeNo=@SubeNo, IBAN=@IBAN, Aciklama=@Aciklama,
                                    FirmaID=@FirmaID, KullaniciID=@KullaniciID
                                   where BankaHesapID=@BankaHesapID";

                    dbManager.BeginTransaction();
                    dbManager.DataCommand.Parameters.Add("BankaHesapID", SqlDbType.Int).Value = bankaHesap.BankaHesapID;
                    dbManager.DataCommand.Parameters.Add("BankaID", SqlDbType.Int).Value = bankaHesap.BankaID;
                    dbManager.DataCommand.Parameters.Add("Adi", SqlDbType.VarChar).Value = Utility.GetNullOrValue(bankaHesap.Adi);
                    dbManager.DataCommand.Parameters.Add("HesapNo", SqlDbType.VarChar).Value = Utility.GetNullOrValue(bankaHesap.HesapNo);
                    dbManager.DataCommand.Parameters.Add("SubeNo", SqlDbType.VarChar).Value = Utility.GetNullOrValue(bankaHesap.SubeNo);
                    dbManager.DataCommand.Parameters.Add("IBAN", SqlDbType.VarChar).Value = Utility.GetNullOrValue(bankaHesap.IBAN);
                    dbManager.DataCommand.Parameters.Add("Aciklama", SqlDbType.VarChar).Value = Utility.GetNullOrValue(bankaHesap.Aciklama);
                    dbManager.DataCommand.Parameters.Add("FirmaID", SqlDbType.Int).Value = bankaHesap.FirmaID;
                    dbManager.DataCommand.Parameters.Add("KullaniciID", SqlDbType.Int).Value = bankaHesap.KullaniciID;

                    dbManager.RunCommand(commandText);
                    return dbManager.CommitTransaction();
                }
            }

            /// <summary>
            /// Inserts or updates a tblBankaKrediKart row by KrediKartID, with firm and user taken
            /// from the model.
            /// </summary>
            internal static bool SetBankaKrediKarti(BankaKrediKart bankaKrediKart)
            {
                using (DataManager.DbManager dbManager = new DataManager.DbManager(Sessions.ConnectionString))
                {
                    string commandText = @"Insert Into tblBankaKrediKart(BankaHesapID, Adi, SonOdemeGunu, KartLimiti, FirmaID, KullaniciID) 
                                   Values(@BankaHesapID, @Adi, @SonOdemeGunu, @KartLimiti, @FirmaID, @KullaniciID)";
                    if (bankaKrediKart.KrediKartID > 0)
                        commandText = @"Update tblBankaKrediKart set BankaHesapID=@BankaHesapID, Adi=@Adi, SonOdemeGunu=@SonOdemeGunu, KartLimiti=@KartLimiti, FirmaID=@FirmaID, KullaniciID=@KullaniciID
                                   where KrediKartID=@KrediKartID";

                    dbManager.BeginTransaction();
                    dbManager.DataCommand.Parameters.Add("KrediKartID", SqlDbType.Int).Value = bankaKrediKart.KrediKartID;
                    dbManager.DataCommand.Parameters.Add("BankaHesapID", SqlDbType.Int).Value = bankaKrediKart.BankaHesapID;
                    dbManager.DataCommand.Parameters.Add("Adi", SqlDbType.VarChar).Value = Utility.GetNullOrValue(bankaKrediKart.Adi);
                    dbManager.DataCommand.Parameters.Add("SonOdemeGunu", SqlDbType.TinyInt).Value = bankaKrediKart.SonOdemeGunu;
                    dbManager.DataCommand.Parameters.Add("KartLimiti", SqlDbType.Float).Value = bankaKrediKart.KartLimiti;
                    dbManager.DataCommand.Parameters.Add("FirmaID", SqlDbType.Int).Value = bankaKrediKart.FirmaID;
                    dbManager.DataCommand.Parameters.Add("KullaniciID", SqlDbType.Int).Value = bankaKrediKart.KullaniciID;

                    dbManager.RunCommand(commandText);
                    return dbManager.CommitTransaction();
                }
            }

            /// <summary>
            /// Saves a tblBankaPosHesap row with its tblBankaPosTaksit rows. A positive PosID hands
            /// off to UpdateBankaPosHesabi, which opens its own manager. Otherwise the header is
            /// inserted and each list item is inserted under the new PosID. ListBankaPosTaksit must
            /// not be null on either path.
            /// </summary>
            internal static bool SetBankaPosHesabi(BankaPosHesap bankaPosHesap)
            {
                using (DataManager.DbManager dbManager = new DataManager.DbManager(Sessions.ConnectionString))
                {
                    string commandText = @"Insert Into tblBankaPosHesap(Adi, BankaHesapID, HesapAdi, Aciklama, FirmaID, KullaniciID) 
                                   Values(@Adi, @BankaHesapID, @HesapAdi, @Aciklama, @FirmaID, @KullaniciID)";
                                     
                    // The update path returns before this manager binds or runs anything.
                    if (bankaPosHesap.PosID > 0)
                    {
                        return UpdateBankaPosHesabi(bankaPosHesap);
                    }                    
                    dbManager.BeginTransaction();
                    dbManager.DataCommand.Parameters.Add("@Adi", SqlDbType.VarChar).Value = Utility.GetNullOrValue(bankaPosHesap.Adi);
                    dbManager.DataCommand.Parameters.Add("@BankaHesapID", SqlDbType.Int).Value = bankaPosHesap.BankaHesapID;
                    dbManager.DataCommand.Parameters.Add("@HesapAdi", SqlDbType.VarChar).Value = Utility.GetNullOrValue(bankaPosHesap.HesapAdi);
                    dbManager.DataCommand.Parameters.Add("@Aciklama", SqlDbType.VarChar).Value = Utility.GetNullOrValue(bankaPosHesap.Aciklama);
                    dbManager.DataCommand.Parameters.Add("@FirmaID", SqlDbType.Int).Value = bankaPosHesap.FirmaID;
                    dbManager.DataCommand.Parameters.Add("@KullaniciID", SqlDbType.Int).Value = bankaPosHesap.KullaniciID;

                    // The insert's result is taken as the new PosID for the rows below.
                    int posID = dbManager.RunCommand(commandText);

                    for (int i = 0; i < bankaPosHesap.ListBankaPosTaksit.Count; i++)
                    {
                        BankaPosTaksit bankaTaksit = bankaPosHesap.ListBankaPosTaksit[i];

                        commandText = @"Insert Into tblBankaPosTaksit(PosID, TaksitNo, AylikOran) 
                            Values(@PosID, @TaksitNo, @AylikOran)";

                        // Cleared on every pass so each insert sees only its three parameters, not
                        // the header's.
                        dbManager.DataCommand.Parameters.Clear();
                        dbManager.DataCommand.Parameters.Add("@PosID", SqlDbType.Int).Value = posID;
                        dbManager.DataCommand.Parameters.Add("@TaksitNo", SqlDbType.TinyInt).Value = bankaTaksit.TaksitNo;
                        // A null AylikOran is stored as NULL.
                        dbManager.DataCommand.Parameters.Add("@AylikOran", SqlDbType.Float).Value = bankaTaksit.AylikOran ?? (object)DBNull.Value;

                        dbManager.RunCommand(commandText);
                    }
                    return dbManager.CommitTransaction();
                }
            }

            /// <summary>
            /// Replaces the whole tblBankaPosTaksit set of an existing PosID in one transaction. It
            /// deletes every row of the PosID, inserts the list again, then updates the header's
            /// Adi, BankaHesapID, HesapAdi and Aciklama. Rows flagged SilindiMi are removed too,
            /// and the header's FirmaID and KullaniciID stay as they were.
            /// </summary>
            private static bool UpdateBankaPosHesabi(BankaPosHesap bankaPosHesap)
            {
                using (DataManager.DbManager dbManager = new DataManager.DbManager(Sessions.ConnectionString))
                {
                    string commandText = "delete From tblBankaPosTaksit where PosID=@PosID";
                    dbManager.BeginTransaction();
                    dbManager.DataCommand.Parameters.Add("PosID", SqlDbType.Int).Value = bankaPosHesap.PosID;
                    // The delete runs first so the inserted list becomes the complete set for the
                    // PosID.
                    dbManager.RunCommand(commandText);

                    for (int i = 0; i < bankaPosHesap.ListBankaPosTaksit.Count; i++)
                    {
                        BankaPosTaksit bankaTaksit = bankaPosHesap.ListBankaPosTaksit[i];

                        commandText = @"Insert Into tblBankaPosTaksit(PosID, TaksitNo, AylikOran) 
                            Values(@PosID, @TaksitNo, @AylikOran)";

                        dbManager.DataCommand.Parameters.Clear();
                        dbManager.DataCommand.Parameters.Add("@PosID", SqlDbType.Int).Value = bankaPosHesap.PosID;
                        dbManager.DataCommand.Parameters.Add("@TaksitNo", SqlDbType.TinyInt).Value = bankaTaksit.TaksitNo;
                        dbManager.DataCommand.Parameters.Add("@AylikOran", SqlDbType.Float).Value = bankaTaksit.AylikOran ?? (object)DBNull.Value;

                        dbManager.RunCommand(commandText);
                    }
                    // The header update runs last, after the parameters are cleared and rebound.
                    commandText = "Update tblBankaPosHesap Set Adi=@Adi, BankaHesapID=@BankaHesapID, HesapAdi=@HesapAdi, Aciklama=@Aciklama Where PosID=@PosID";

                    dbManager.DataCommand.Parameters.Clear();
                    dbManager.DataCommand.Parameters.Add("Adi", SqlDbType.VarChar).Value = Utility.GetNullOrValue(bankaPosHesap.Adi);
                    dbManager.DataCommand.Parameters.Add("BankaHesapID", SqlDbType.Int).Value = bankaPosHesap.BankaHesapID;
                    dbManager.DataCommand.Parameters.Add("HesapAdi", SqlDbType.VarChar).Value = Utility.GetNullOrValue(bankaPosHesap.HesapAdi);
                    dbManager.DataCommand.Parameters.Add("Aciklama", SqlDbType.VarChar).Value = Utility.GetNullOrValue(bankaPosHesap.Aciklama);
                    dbManager.DataCommand.Parameters.Add("PosID", SqlDbType.Int).Value = bankaPosHesap.PosID;

                    dbManager.RunCommand(commandText);
                    return dbManager.CommitTransaction();
                }
            }

            /// <summary>
            /// Inserts a tblBankaHesapIslemleri row without touching any tblTaksit row, unlike the
            /// three-argument overload.
            /// </summary>
            internal static bool SetBankaHesapIslemleri(BankaHesapIslemleri bankaHesapIslemleri)
            {
                using (DataManager.DbManager dbManager = new DataManager.DbManager(Sessions.ConnectionString))
                {
                    string commandText = @"Insert Into tblBankaHesapIslemleri(BankaHesapID, IslemTar, IslemTurID, Tutar, Aciklama, FirmaID, KullaniciID) 
                                    Values(@BankaHesapID, @IslemTar, @IslemTurID, @Tutar, @Aciklama, @FirmaID, @KullaniciID)";

                    dbManager.BeginTransaction();
                    dbManager.DataCommand.Parameters.Add("@BankaHesapID", SqlDbType.Int).Value = bankaHesapIslemleri.BankaHesapID;
                    dbManager.DataCommand.Parameters.Add("@IslemTar", SqlDbType.Date).Value = bankaHesapIslemleri.IslemTar;
                    dbManager.DataCommand.Parameters.Add("@IslemTurID", SqlDbType.Int).Value = bankaHesapIslemleri.IslemTurID;
                    dbManager.DataCommand.Parameters.Add("@Tutar", SqlDbType.Float).Value = bankaHesapIslemleri.Tutar;                   
                    dbManager.DataCommand.Parameters.Add("@Aciklama", SqlDbType.VarChar).Value = Utility.GetNullOrValue(bankaHesapIslemleri.Aciklama);                    
                    dbManager.DataCommand.Parameters.Add("@FirmaID", SqlDbType.Int).Value = bankaHesapIslemleri.FirmaID;
                    dbManager.DataCommand.Parameters.Add("@KullaniciID", SqlDbType.Int).Value = bankaHesapIslemleri.KullaniciID;

                    dbManager.RunCommand(commandText);
                    return dbManager.CommitTransaction();
                }
            }
            /// <summary>
            /// Inserts a tblPersonelMaasIslemleri row; Alacak and Borc are money-formatted first
            /// and a null IslemSaat is stored as NULL.
            /// </summary>
            internal static bool SetPersonelMaasIslemleri(Model.PersonelMaasIslemleri personelMaasIslemleri)
            {
                using (DataManager.DbManager dbManager = new DataManager.DbManager(Sessions.ConnectionString))
                {
                    string commandText = @"Insert Into tblPersonelMaasIslemleri(PersonelID, Alacak, Borc, IslemTurID, IslemTar, IslemSaat, Aciklama, FirmaID, KullaniciID) 
                                   Values(@PersonelID, @Alacak, @Borc, @IslemTurID, @IslemTar, @IslemSaat, @Aciklama, @FirmaID, @KullaniciID)";

                    dbManager.BeginTransaction();
                    dbManager.DataCommand.Parameters.Add("@PersonelID", SqlDbType.Int).Value = personelMaasIslemleri.PersonelID;
                    dbManager.DataCommand.Parameters.Add("@Alacak", SqlDbType.Float).Value = Utility.ToSingle(Utility.ToFormatMoney(personelMaasIslemleri.Alacak));
                    dbManager.DataCommand.Parameters.Add("@Borc", SqlDbType.Float).Value = Utility.ToSingle(Utility.ToFormatMoney(personelMaasIslemleri.Borc));
                    dbManager.DataCommand.Parameters.Add("@IslemTurID", SqlDbType.Int).Value = personelMaasIslemleri.IslemTurID;
                    dbManager.DataCommand.Parameters.Add("@IslemTar", SqlDbType.Date).Value = personelMaasIslemleri.IslemTar;
                    dbManager.DataCommand.Parameters.Add("@IslemSaat", SqlDbType.Time).Value = personelMaasIslemleri.IslemSaat??(object)DBNull.Value;
                    dbManager.DataCommand.Parameters.Add("@Aciklama", SqlDbType.VarChar).Value = Utility.GetNullOrValue(personelMaasIslemleri.Aciklama);
                    dbManager.DataCommand.Parameters.Add("@FirmaID", SqlDbType.Int).Value = personelMaasIslemleri.FirmaID;
                    dbManager.DataCommand.Parameters.Add("@KullaniciID", SqlDbType.Int).Value = personelMaasIslemleri.KullaniciID;

                    dbManager.RunCommand(commandText);
                    return dbManager.CommitTransaction();
                }
            }

            /// <summary>
            /// Saves a tblPersonel row and its tblAdres row on one manager. PersonelID 0 inserts
            /// and any other value updates, and a positive RunCommand result becomes the PersonelID
            /// the Adres is written under.
            /// </summary>
            internal static bool SetPersonel(Personel personel)
            {
                using (DataManager.DbManager dbManager = new DataManager.DbManager(Sessions.ConnectionString))
                {
                    // personel.Adres must be set, since SetAdres reads its fields.
                    Adres tblAdres = personel.Adres;

                    dbManager.BeginTransaction();

                    string commandText = @"Update tblPersonel set Adi=@Adi, Soyadi=@Soyadi, TCNo=@TCNo, CepTel=@CepTel, Eposta=@Eposta,GrupID=@GrupID, Ehliyetler=@Ehliyetler, SigortaNo=@SigortaNo, SicilNo=@SicilNo, EgitimDurumID=@EgitimDurumID, MedeniDurumID=@MedeniDurumID, CinsiyetID=@CinsiyetID, KanGrupID=@KanGrupID, DogumTar=@DogumTar, AnneAdi=@AnneAdi, BabaAdi=@BabaAdi, AylikUcret=@AylikUcret, IseBaslamaTar=@IseBaslamaTar, OdemeGunu=@OdemeGunu, Aciklama=@Aciklama, FirmaID=@FirmaID, KullaniciID=@KullaniciID
                                   where PersonelID=@PersonelID";

                    if (personel.PersonelID == 0)
                        commandText = @"Insert Into tblPersonel(Adi, Soyadi, TCNo, CepTel, Eposta, GrupID, Ehliyetler, SigortaNo, SicilNo, EgitimDurumID, MedeniDurumID, CinsiyetID, KanGrupID, DogumTar, AnneAdi, BabaAdi, AylikUcret, IseBaslamaTar, OdemeGunu, Aciklama, FirmaID, KullaniciID) 
                                Values(@Adi, @Soyadi, @TCNo, @CepTel, @Eposta, @GrupID, @Ehliyetler, @SigortaNo, @SicilNo, @EgitimDurumID, @MedeniDurumID, @CinsiyetID, @KanGrupID, @DogumTar, @AnneAdi, @BabaAdi, @AylikUcret, @IseBaslamaTar, @OdemeGunu, @Aciklama, @FirmaID, @KullaniciID)";


                    dbManager.BeginTransaction();

                    dbManager.DataCommand.Parameters.Add("@Adi", SqlDbType.VarChar).Value = Utility.GetNullOrValue(personel.Adi);
                    dbManager.DataCommand.Parameters.Add("@Soyadi", SqlDbType.VarChar).Value = Utility.GetNullOrValue(personel.Soyadi);
                    dbManager.DataCommand.Parameters.Add("@TCNo", SqlDbType.VarChar).Value = Utility.GetNullOrValue(personel.TCNo);
                    dbManager.DataCommand.Parameters.Add("@KartNo", SqlDbType.VarChar).Value = Utility.GetNullOrValue(personel.KartNo);
                    // The model's Telefon goes into the CepTel column, matching GetPersonel.
                    dbManager.DataCommand.Parameters.Add("@CepTel", SqlDbType.VarChar).Value = Utility.GetNullOrValue(personel.Telefon);
                    dbManager.DataCommand.Parameters.Add("@Eposta", SqlDbType.VarChar).Value = Utility.GetNullOrValue(personel.Eposta);
                    dbManager.DataCommand.Parameters.Add("@DepartmanID", SqlDbType.Int).Value = personel.DepartmanID ?? (object)DBNull.Value;
                    dbManager.DataCommand.Parameters.Add("@GrupID", SqlDbType.Int).Value = personel.GrupID ?? (object)DBNull.Value;
                    dbManager.DataCommand.Parameters.Add("@Ehliyetler", SqlDbType.VarChar).Value = Utility.GetNullOrValue(personel.Ehliyetler);
                    dbManager.DataCommand.Parameters.Add("@SigortaNo", SqlDbType.VarChar).Value = Utility.GetNullOrValue(personel.SigortaNo);
                    dbManager.DataCommand.Parameters.Add("@SicilNo", SqlDbType.VarChar).Value = Utility.GetNullOrValue(personel.SicilNo);
                    dbManager.DataCommand.Parameters.Add("@EgitimDurumID", SqlDbType.Int).Value = personel.EgitimDurumID ?? (object)DBNull.Value;
                    dbManager.DataCommand.Parameters.Add("@MedeniDurumID", SqlDbType.Int).Value = personel.MedeniDurumID ?? (object)DBNull.Value;
                    dbManager.DataCommand.Parameters.Add("@CinsiyetID", SqlDbType.Int).Value = personel.CinsiyetID ?? (object)DBNull.Value;
                    dbManager.DataCommand.Parameters.Add("@KanGrupID", SqlDbType.Int).Value = personel.KanGrupID ?? (object)DBNull.Value;
                    dbManager.DataCommand.Parameters.Add("@DogumTar", SqlDbType.Date).Value = personel.DogumTar ?? (object)DBNull.Value;
                    dbManager.DataCommand.Parameters.Add("@AnneAdi", SqlDbType.VarChar).Value = Utility.GetNullOrValue(personel.AnneAdi);
                    dbManager.DataCommand.Parameters.Add("@BabaAdi", SqlDbType.VarChar).Value = Utility.GetNullOrValue(personel.BabaAdi);
                    dbManager.DataCommand.Parameters.Add("@AylikUcret", SqlDbType.Float).Value = personel.AylikUcret ?? (object)DBNull.Value;
                    dbManager.DataCommand.Parameters.Add("@IseBaslamaTar", SqlDbType.Date).Value = personel.IseBaslamaTar ?? (object)DBNull.Value;
                    dbManager.DataCommand.Parameters.Add("@OdemeGunu", SqlDbType.TinyInt).Value = personel.OdemeGunu ?? (object)DBNull.Value;
                    dbManager.DataCommand.Parameters.Add("@Aciklama", SqlDbType.VarChar).Value = Utility.GetNullOrValue(personel.Aciklama);
                    dbManager.DataCommand.Parameters.Add("@PersonelID", SqlDbType.Int).Value = personel.PersonelID;
                    // Unlike SetOgrenci, firm and user come from the model, not the session.
                    dbManager.DataCommand.Parameters.Add("@FirmaID", SqlDbType.Int).Value = personel.FirmaID;
                    dbManager.DataCommand.Parameters.Add("@KullaniciID", SqlDbType.Int).Value = personel.KullaniciID;

                    int result = dbManager.RunCommand(commandText);

                    // A positive result replaces PersonelID, so the Adres below is keyed by it.
                    if (result > 0)
                        personel.PersonelID = result;

                    // Cleared because SetAdres adds its own parameter set, including names such as
                    // @KullaniciID and @FirmaID already bound above.
                    dbManager.DataCommand.Parameters.Clear();
                    // personelID is given and ogrenciID is null, so the tblAdres row belongs to
                    // the tblPersonel row only.
                    SetAdres(dbManager, tblAdres, null, personel.PersonelID);
                    return dbManager.CommitTransaction();
                }
            }

            /// <summary>
            /// Adds a tblIlce row under the given IlID; every call inserts.
            /// </summary>
            internal static bool SetIlce(Ilce district)
            {
                using (DataManager.DbManager dbManager = new DataManager.DbManager(Sessions.ConnectionString))
                {
                    string commandText = @"Insert Into tblIlce(Adi,IlID) 
                                   Values(@Adi,@IlID)";

                    dbManager.BeginTransaction();

                    dbManager.DataCommand.Parameters.Add("@Adi", SqlDbType.VarChar).Value = Utility.GetNullOrValue(district.Adi);
                    dbManager.DataCommand.Parameters.Add("@IlID", SqlDbType.Int).Value = district.IlID;
                    dbManager.RunCommand(commandText);
                    return dbManager.CommitTransaction();
                }
            }

            internal static bool SetGelirGiderKarti(GelirGiderKartlari gelirGiderKartlari)
            {
                using (DataManager.DbManager dbManager = new DataManager.DbManager(Sessions.ConnectionString))
                {
                    string commandText = @"Insert Into tblGelirGiderKartlari(KartAdi, KartTurID, FirmaID, KullaniciID) 
                                   Values(@KartAdi, @KartTurID, @SubeID, @KullaniciID)";

                    dbManager.BeginTransaction();

                    dbManager.DataCommand.Parameters.Add("@KartAdi", SqlDbType.VarChar).Value = Utility.GetNullOrValue(gelirGiderKartlari.KartAdi);
                    dbManager.DataCommand.Parameters.Add("@KartTurID", SqlDbType.Int).Value = gelirGiderKartlari.KartTurID;
                    dbManager.DataCommand.Parameters.Add("@SubeID", SqlDbType.Int).Value = gelirGiderKartlari.FirmaID;
                    dbManager.DataCommand.Parameters.Add("@KullaniciID", SqlDbType.Int).Value = gelirGiderKartlari.KullaniciID;
                    dbManager.RunCommand(commandText);
                    return dbManager.CommitTransaction();
                }
            }

            /// <summary>
            /// Updates an existing tblGelirGiderIslemleri row by IslemID; FirmaID, KullaniciID and
            /// SilindiMi are left unchanged.
            /// </summary>
            internal static bool SetUpdateGelirGider(GelirGiderKartIslemleri gelirGiderKartIslemleri)
            {
                using (DataManager.DbManager dbManager = new DataManager.DbManager(Sessions.ConnectionString))
                {
                    string commandText = @"Update tblGelirGiderIslemleri set KartID=@KartID, Tutar=@Tutar, IslemTar=@IslemTar, TasitID=@TasitID, Aciklama=@Aciklama
                                   where IslemID=@IslemID";

                    dbManager.BeginTransaction();

                    dbManager.DataCommand.Parameters.Add("@KartID", SqlDbType.Int).Value = gelirGiderKartIslemleri.KartID;
                    dbManager.DataCommand.Parameters.Add("@Tutar", SqlDbType.Float).Value = gelirGiderKartIslemleri.Tutar;
                    dbManager.DataCommand.Parameters.Add("@IslemTar", SqlDbType.Date).Value = gelirGiderKartIslemleri.IslemTar;
                    dbManager.DataCommand.Parameters.Add("@TasitID", SqlDbType.Int).Value = gelirGiderKartIslemleri.TasitID ?? (object)DBNull.Value;
                    dbManager.DataCommand.Parameters.Add("@Aciklama", SqlDbType.VarChar).Value = Utility.GetNullOrValue(gelirGiderKartIslemleri.Aciklama);
                    dbManager.DataCommand.Parameters.Add("@IslemID", SqlDbType.Int).Value = gelirGiderKartIslemleri.IslemID;

                    dbManager.RunCommand(commandText);
                    return dbManager.CommitTransaction();
                }
            }

            internal static bool SetGelirGider(GelirGiderKartIslemleri gelirGiderIslemleri)
            {
                using (DataManager.DbManager dbManager = new DataManager.DbManager(Sessions.ConnectionString))
                {
                    string commandText = @"Insert Into tblGelirGiderIslemleri(KartID, Tutar, IslemTar, TasitID, Aciklama, FirmaID, KullaniciID) 
                                   Values(@KartID, @Tutar, @IslemTar, @TasitID, @Aciklama, @SubeID, @KullaniciID)";

                    dbManager.BeginTransaction();

                    dbManager.DataCommand.Parameters.Add("@KartID", SqlDbType.Int).Value = gelirGiderIslemleri.KartID;
                    dbManager.DataCommand.Parameters.Add("@Tutar", SqlDbType.Float).Value = gelirGiderIslemleri.Tutar;
                    dbManager.DataCommand.Parameters.Add("@IslemTar", SqlDbType.Date).Value = gelirGiderIslemleri.IslemTar;
                    dbManager.DataCommand.Parameters.Add("@TasitID", SqlDbType.Int).Value = gelirGiderIslemleri.TasitID ?? (object)DBNull.Value;
                    dbManager.DataCommand.Parameters.Add("@Aciklama", SqlDbType.VarChar).Value = Utility.GetNullOrValue(gelirGiderIslemleri.Aciklama);
                    dbManager.DataCommand.Parameters.Add("@SubeID", SqlDbType.Int).Value = gelirGiderIslemleri.FirmaID;
                    dbManager.DataCommand.Parameters.Add("@KullaniciID", SqlDbType.Int).Value = gelirGiderIslemleri.KullaniciID;

                    dbManager.RunCommand(commandText);
                    return dbManager.CommitTransaction();
                }
            }
        }

        /// <summary>
        /// Removal side. Except DeletePersonelGrubu, which removes its row, these methods set or
        /// clear SilindiMi, so rows stay in the database and reads filtering on SilindiMi=0 stop
        /// returning them. Methods taking a silindiMi argument also undo a removal when passed
        /// false.
        /// </summary>
        public class Delete
        {
            /// <summary>
            /// Flags or restores one tblBankaHesap row; its tblBankaHesapIslemleri rows and linked
            /// tblBankaPosHesap rows are left as they are.
            /// </summary>
            internal static bool DeleteBankaHesabi(int bankAccountID, bool silindiMi)
            {
                using (DataManager.DbManager dbManager = new DataManager.DbManager(Sessions.ConnectionString))
                {
                    string commandText = "Update tblBankaHesap set SilindiMi=@SilindiMi where bankaHesapID=@bankaHesapID";
                    dbManager.BeginTransaction();
                    dbManager.DataCommand.Parameters.Add("SilindiMi", SqlDbType.Bit).Value = silindiMi;
                    dbManager.DataCommand.Parameters.Add("bankaHesapID", SqlDbType.Int).Value = bankAccountID;

                    dbManager.RunCommand(commandText);
                    return dbManager.CommitTransaction();
                }
            }

            internal static bool DeleteBankaKrediKarti(int creditCardID, bool silindiMi)
            {
                using (DataManager.DbManager dbManager = new DataManager.DbManager(Sessions.ConnectionString))
                {
                    string commandText = "Update tblBankaKrediKart set SilindiMi=@SilindiMi where krediKartID=@krediKartID";
                    dbManager.BeginTransaction();
                    dbManager.DataCommand.Parameters.Add("SilindiMi", SqlDbType.Bit).Value = silindiMi;
                    dbManager.DataCommand.Parameters.Add("krediKartID", SqlDbType.Int).Value = creditCardID;

                    dbManager.RunCommand(commandText);
                    return dbManager.CommitTransaction();
                }
            }

            /// <summary>
            /// Applies the same flag to the PosID's tblBankaPosTaksit rows and to the
            /// tblBankaPosHesap row, in one transaction.
            /// </summary>
            internal static bool DeleteBankaPosHesabi(int posID, bool silindiMi)
            {
                using (DataManager.DbManager dbManager = new DataManager.DbManager(Sessions.ConnectionString))
                {
                    string commandText = "Update tblBankaPosTaksit set SilindiMi=@SilindiMi where posID=@posID";
                    dbManager.BeginTransaction();
                    dbManager.DataCommand.Parameters.Add("SilindiMi", SqlDbType.Bit).Value = silindiMi;
                    dbManager.DataCommand.Parameters.Add("posID", SqlDbType.Int).Value = posID;

                    dbManager.RunCommand(commandText);

                    // The two parameters bound above also serve this second update.
                    commandText = "Update tblBankaPosHesap set SilindiMi=@SilindiMi where posID=@posID";

                    dbManager.RunCommand(commandText);
                    return dbManager.CommitTransaction();
                }
            }

            /// <summary>
            /// Flags or restores one tblGelirGiderIslemleri row.
            /// </summary>
            internal static bool DeleteGelirGider(int islemID, bool silindiMi)
            {
                using (DataManager.DbManager dbManager = new DataManager.DbManager(Sessions.ConnectionString))
                {
                    string commandText = "update tblGelirGiderIslemleri set SilindiMi=@SilindiMi where IslemID=@IslemID";
                    dbManager.DataCommand.Parameters.Add("SilindiMi", System.Data.SqlDbType.Bit).Value = silindiMi;
                    dbManager.DataCommand.Parameters.Add("IslemID", System.Data.SqlDbType.Int).Value = islemID;
                    dbManager.BeginTransaction();
                    dbManager.RunCommand(commandText);

                    return dbManager.CommitTransaction();
                }
            }

            /// <summary>
            /// Flags a tblGelirGiderKartlari row and, only when deleting, all its
            /// tblGelirGiderIslemleri rows; restoring the card leaves those rows flagged, so they
            /// must be restored one by one through DeleteGelirGider.
            /// </summary>
            internal static bool DeleteGelirGiderKarti(int expenseAndIncomeCardID, bool silindiMi)
            {
                using (DataManager.DbManager dbManager = new DataManager.DbManager(Sessions.ConnectionString))
                {
                    dbManager.BeginTransaction();

                    string commandText = "update tblGelirGiderKartlari set SilindiMi=@SilindiMi where GelirGiderKartID=@GelirGiderKartID";
                    dbManager.DataCommand.Parameters.Add("SilindiMi", System.Data.SqlDbType.Bit).Value = silindiMi;
                    dbManager.DataCommand.Parameters.Add("GelirGiderKartID", System.Data.SqlDbType.Int).Value = expenseAndIncomeCardID;
                    dbManager.RunCommand(commandText);

                    if (silindiMi)
                    {
                        // The second update reuses both parameters bound above, matching rows by
                        // KartID.
                        commandText = "Update tblGelirGiderIslemleri set SilindiMi=@SilindiMi where KartID=@GelirGiderKartID";
                        dbManager.RunCommand(commandText);
                    }

                    return dbManager.CommitTransaction();
                }
            }

            /// <summary>
            /// Always flags the tblKat row; there is no restore argument.
            /// </summary>
            internal static bool DeleteKat(int katID)
            {
                using (DataManager.DbManager dbManager = new DataManager.DbManager(Sessions.ConnectionString))
                {
                    string commandText = "update tblKat set Silindimi=1 where KatID=@KatID";
                    dbManager.BeginTransaction();
                    dbManager.DataCommand.Parameters.Add("@KatID", SqlDbType.Int).Value = katID;
                   
                    dbManager.RunCommand(commandText);
                    return dbManager.CommitTransaction();
                }
            }

            /// <summary>
            /// Always flags the tblOda row; DoluMu and the row's tblOdaDetay rows are left
            /// unchanged.
            /// </summary>
            internal static bool DeleteOda(int odaID)
            {
                using (DataManager.DbManager dbManager = new DataManager.DbManager(Sessions.ConnectionString))
                {
                    string commandText = "update tblOda set Silindimi=1 where OdaID=@OdaID";
                    dbManager.BeginTransaction();
                    dbManager.DataCommand.Parameters.Add("@OdaID", SqlDbType.Int).Value = odaID;

                    dbManager.RunCommand(commandText);
                    return dbManager.CommitTransaction();
                }
            }

            /// <summary>
            /// Flags a tblOgrenci row, then its tblOdaDetay rows, then its tblTaksit rows,
            /// committing each step separately, so a failure part-way leaves the earlier steps in
            /// place.
            /// </summary>
            internal static bool DeleteOgrenci(int ogrID)
            {
                using (DataManager.DbManager dbManager = new DataManager.DbManager(Sessions.ConnectionString))
                {
                    string commandText = "update tblOgrenci set Silindimi=1 where OgrenciID=@OgrenciID";
                    dbManager.BeginTransaction();
                    dbManager.DataCommand.Parameters.Add("@OgrenciID", SqlDbType.Int).Value = ogrID;

                    dbManager.RunCommand(commandText);
                    // This commit ends the first step before the next one begins its own
                    // transaction.
                    dbManager.CommitTransaction();

                    commandText = "update tblOdaDetay set Silindimi=1 where OgrenciID=@OgrenciID";
                    dbManager.DataCommand.Parameters.Clear();
                    dbManager.BeginTransaction();
                    dbManager.DataCommand.Parameters.Add("@OgrenciID", SqlDbType.Int).Value = ogrID;

                    dbManager.RunCommand(commandText);
                    dbManager.CommitTransaction();
                    // Cleared so the third step binds a single @OgrenciID again.
                    dbManager.DataCommand.Parameters.Clear();

                    commandText = "update tblTaksit set Silindimi=1 where OgrenciID=@OgrenciID";
                    dbManager.BeginTransaction();
                    dbManager.DataCommand.Parameters.Add("@OgrenciID", SqlDbType.Int).Value = ogrID;

                    dbManager.RunCommand(commandText);
                    return dbManager.CommitTransaction();
                }

            }

            /// <summary>
            /// Flags or restores a tblPersonel row; its tblPersonelMaasIslemleri and
            /// tblPersonelMesaiIslemleri rows are flagged only on deletion and stay flagged on
            /// restore.
            /// </summary>
            internal static bool DeletePersonel(int personelID, bool silindiMi)
            {
                using (DataManager.DbManager dbManager = new DataManager.DbManager(Sessions.ConnectionString))
                {
                    dbManager.BeginTransaction();

                    string commandText = "update tblPersonel set SilindiMi=@SilindiMi where PersonelID=@PersonelID";
                    dbManager.DataCommand.Parameters.Add("SilindiMi", SqlDbType.Bit).Value = silindiMi;
                    dbManager.DataCommand.Parameters.Add("PersonelID", SqlDbType.Int).Value = personelID;
                    dbManager.RunCommand(commandText);

                    // Both follow-up updates reuse the two parameters bound above.
                    if (silindiMi)
                    {
                        commandText = "Update tblPersonelMaasIslemleri set SilindiMi=@SilindiMi where PersonelID=@PersonelID";
                        dbManager.RunCommand(commandText);

                        commandText = "Update tblPersonelMesaiIslemleri set SilindiMi=@SilindiMi where PersonelID=@PersonelID";
                        dbManager.RunCommand(commandText);
                    }

                    return dbManager.CommitTransaction();
                }
            }

            /// <summary>
            /// Removes the tblPersonelGrup row outright; tblPersonel rows still pointing at its
            /// GrupID then show a NULL PersonelGrubu through the LEFT JOIN in GetDataPersonel.
            /// </summary>
            internal static bool DeletePersonelGrubu(int groupID)
            {
                using (DataManager.DbManager dbManager = new DataManager.DbManager(Sessions.ConnectionString))
                {
                    string commandText = "Delete From tblPersonelGrup where GrupID=@GrupID";
                    dbManager.BeginTransaction();
                    dbManager.DataCommand.Parameters.Add("@GrupID", SqlDbType.Int).Value = groupID;
                    dbManager.RunCommand(commandText);
                    return dbManager.CommitTransaction();
                }
            }

            /// <summary>
            /// Flags or restores one tblPersonelMaasIslemleri row, which removes it from or returns
            /// it to MaasBakiyesi in GetDataPersonel.
            /// </summary>
            internal static bool DeletePersonelMaas(int salaryID, bool silindiMi)
            {
                using (DataManager.DbManager dbManager = new DataManager.DbManager(Sessions.ConnectionString))
                {
                    string commandText = "Update tblPersonelMaasIslemleri set SilindiMi=@SilindiMi where MaasIslemID=@MaasIslemID";
                    dbManager.BeginTransaction();
                    dbManager.DataCommand.Parameters.Add("@SilindiMi", SqlDbType.Bit).Value = silindiMi;
                    dbManager.DataCommand.Parameters.Add("@MaasIslemID", SqlDbType.Int).Value = salaryID;
                    dbManager.RunCommand(commandText);
                    return dbManager.CommitTransaction();
                }
            }

            /// <summary>
            /// Flags or restores one tblTaksit row; unlike SetIptalTaksit, the linked
            /// tblBankaHesapIslemleri and tblBankaPosIslemleri rows stay and still count in
            /// GetDataKasaBankaHesapRaporu.
            /// </summary>
            internal static bool DeleteTaksit(int installmentID, bool silindiMi)
            {
                using (DataManager.DbManager dbManager = new DataManager.DbManager(Sessions.ConnectionString))
                {
                    string commandText = "Update tblTaksit set SilindiMi=@SilindiMi where taksitID=@taksitID";
                    dbManager.BeginTransaction();
                    dbManager.DataCommand.Parameters.Add("SilindiMi", SqlDbType.Bit).Value = silindiMi;
                    dbManager.DataCommand.Parameters.Add("taksitID", SqlDbType.Int).Value = installmentID;

                    dbManager.RunCommand(commandText);
                    return dbManager.CommitTransaction();
                }
            }
        }
    }
}
