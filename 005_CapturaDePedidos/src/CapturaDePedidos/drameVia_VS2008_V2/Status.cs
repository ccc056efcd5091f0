/*
 * Checks files in the MBR folder under the Personal special folder to decide whether the program
 * is licensed and how many days it has been in use. validaSw builds a code from imbk.mbs by adding
 * a salt and hashing it, then compares a slice of that hash with the contents of rgbk.mbs.
 * diasEnUso turns the hex text of finik.mbs into a day-month-year date and counts the days from it
 * to today, with HexToDec doing the hex-to-number step. The login form calls both and closes only
 * when the license check fails and the day count is above 30.
 */
using System;
using System.Windows.Forms;
using System.Data.OleDb;
using System.IO;

namespace Comandera_Pocket
{
    public class Status
    {
        /// <summary>
        /// Appended to the imbk.mbs text before hashing, so the code stored in rgbk.mbs only
        /// matches if it was made with this same constant.
        /// </summary>
        private const string mySString = "<LICENSE_SALT>";
        public Status()
        {
        }
        /// <summary>
        /// Returns true only when all three files exist, rgbk.mbs is not empty, and its trimmed
        /// text equals the 10-character slice of the salted hash of imbk.mbs; finik.mbs must exist
        /// but is not read here.
        /// </summary>
        public bool validaSw() 
        {
            string rutaFile = System.Environment.GetFolderPath
                                            (System.Environment.SpecialFolder.Personal) + "\\MBR\\finik.mbs";
            string rutaFileImbs = System.Environment.GetFolderPath
                                            (System.Environment.SpecialFolder.Personal) + "\\MBR\\imbk.mbs";
            string rutaFileRgbs = System.Environment.GetFolderPath
                                               (System.Environment.SpecialFolder.Personal) + "\\MBR\\rgbk.mbs";
            string cadena = "";
            string rgbs = "";
            if (File.Exists(rutaFile) && File.Exists(rutaFileImbs) && File.Exists(rutaFileRgbs))
            {
                    // Lines are joined with no separator, so line breaks in the file do not change
                    // the text that is hashed.
                    System.IO.StreamReader sr = File.OpenText(rutaFileImbs);
                    string input;
                    while ((input = sr.ReadLine()) != null)
                    {
                        cadena = cadena + input;
                    }
                    sr.Close();
                    Crypto cif = new Crypto();
                    // Only leading and trailing whitespace is removed before the salt is appended.
                    cadena = cif.ObtenerMd5(cadena.Trim() + mySString);
                    // Takes characters 22 through 31 of the value ObtenerMd5 returns; that value
                    // must be at least 32 characters long or Substring throws.
                    cadena = cadena.Substring(22, 10);
                    System.IO.StreamReader sr1 = File.OpenText(rutaFileRgbs);
                    string i;
                    while ((i = sr1.ReadLine()) != null)
                    {
                        rgbs = rgbs + i;
                    }
                    sr1.Close();
                    // An empty rgbk.mbs counts as unlicensed.
                    if(rgbs!="")
                    {
                        if(cadena.Trim()==rgbs.Trim())
                        {
                            return true;
                           
                        }
                        else
                        {
                            return false;
                        }
                    }
                    else
                    {
                        return false;
                    }
            }
            else
            {
                return false;
            }
        }
        /// <summary>
        /// Returns the days from the date stored in finik.mbs to today, or 31 when the file is
        /// missing, which the login form treats as past the 30-day limit; a date later than today
        /// gives a negative count.
        /// </summary>
        public int diasEnUso() 
        {

        string rutaFile = System.Environment.GetFolderPath
                    (System.Environment.SpecialFolder.Personal) + "\\MBR\\finik.mbs";
            string cadena = "";
            // Defaults to today, so a decoded value that is neither 7 nor 8 digits long gives 0
            // days.
            DateTime fechaFinal = DateTime.Now.Date;
     
                string dd = "";
                string mm = "";
                string aa = "";
                if (File.Exists(rutaFile))
                {
                    System.IO.StreamReader sr = File.OpenText(rutaFile);
                    string input;
                    while ((input = sr.ReadLine()) != null)
                    {
                        cadena = cadena + input;
                    }
                    sr.Close();
                    // The file holds the date in hex, and its decimal digits read as ddmmyyyy; an
                    // empty or non-hex file makes HexToDec throw.
                    cadena = Convert.ToString(HexToDec(cadena));
                    if (cadena.Trim().Length == 8)
                    {
                        dd = cadena.Substring(0, 2);
                        mm = cadena.Substring(2, 2);
                        aa = cadena.Substring(4, 4);
                        // Convert.ToDateTime parses this text under the current culture.
                        fechaFinal = Convert.ToDateTime(dd + "/" + mm + "/" + aa);
                    }
                    else if (cadena.Trim().Length == 7)
                    {

                        // Seven digits means the number lost the leading zero of a single-digit
                        // day, so the day is one digit, and the month and year start at offset 1.
                        dd = cadena.Substring(0, 1);
                        mm = cadena.Substring(1, 2);
                        aa = cadena.Substring(3, 4);
                        fechaFinal = Convert.ToDateTime(dd + "/" + mm + "/" + aa);
                    }
                    TimeSpan rst = DateTime.Now.Date - fechaFinal.Date;
                    return Convert.ToInt16(rst.Days);
                }
                else
                {
                    return 31;
                }
        }
        /// <summary>
        /// Parses a bare hex string with no 0x prefix into a long; invalid characters throw
        /// FormatException and values outside the long range throw OverflowException.
        /// </summary>
        public static long HexToDec(string hexValue)
        {

                return long.Parse(hexValue, System.Globalization.NumberStyles.HexNumber);
            }


    }
}
