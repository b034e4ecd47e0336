/*
 * Stores rooms in one static in-memory list shared by all callers; SetOda replaces entries by
 * OdaID and GetOda reads them.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace BraroRix
{
    public class Oda : Model.FirmaKullanici
    {
        static List<Oda> listOda = new List<Oda>();

        public int OdaID { get; set; }

        public string OdaAdi { get; set; }

        public double Fiyat { get; set; }

        public bool DoluMu { get; set; }

        public int Kapasite { get; set; }

        public int KatID { get; set; }

        public int KalanKisi { get; internal set; }

        public static Oda GetOda(int? odaID)
        {
            // A null odaID or no match yields null rather than throwing.
            return listOda.FirstOrDefault(u => u.OdaID == odaID);
        }

        public static List<Oda> GetOda()
        {
            // Returns the live list itself, so changes made by callers alter the stored rooms.
            return listOda;
        }

        public static bool SetOda(Oda oda)
        {
            try
            {
                // Removing first keeps one entry per nonzero OdaID; with OdaID 0 nothing is
                // removed, so repeated saves append duplicates.
                DeleteOda(oda.OdaID);
                listOda.Add(oda);
                return true;
            }
            catch
            {
                return false;
            }
        }

        static bool DeleteOda(int odaID)
        {
            try
            {
                if (odaID == 0)
                {
                    return false;
                }

                // When no room matches, Remove receives null and the method still returns true.
                listOda.Remove(listOda.Where(u => u.OdaID == odaID).FirstOrDefault());
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }
    }
}
