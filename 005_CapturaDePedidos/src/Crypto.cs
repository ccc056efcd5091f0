using System;
using System.Security.Cryptography;
using System.Text;

namespace Comandera_Pocket
{
    public class Crypto
    {
        //Regresa el MD5 de la cadena en hexadecimal (minúsculas)
        public string ObtenerMd5(string cadena)
        {
            MD5 md5 = MD5.Create();
            byte[] hash = md5.ComputeHash(Encoding.Default.GetBytes(cadena));
            StringBuilder sb = new StringBuilder();
            for (int i = 0; i < hash.Length; i++)
            {
                sb.Append(hash[i].ToString("x2"));
            }
            return sb.ToString();
        }
    }
}
