/*
 * Enums whose values are set explicitly: EnumOdemeTur starts at 3 and EnumKartTuru at 7, not zero.
 */
namespace BraroRix.Model
{
    public enum EnumOdemeTur { Nakit = 3, Havale = 4, KrediKarti = 5, MailOrder = 6 }
    public enum EnumKartTuru { GelirKarti = 7, GiderKarti = 8 }
    public enum EnumOgrenci { Ogrenci = 1, Cari = 2 }
    public enum EnumBankaIslemTurleri { ParaYatirParaCek = 1, ParaTransfer = 2 }
}
