using System;
using System.Security.Cryptography;
using System.Text;

namespace ConfDownloader
{
    /// <summary>
    /// Token for kall mot webtjenesten
    /// </summary>
    public static class HashToken
    {
        /// <summary>
        /// SHA-256 av klient-id, id (tidsstempel), metodenavn og hemmelighet, Base64-kodet
        /// </summary>
        public static string GetClientToken(string clientId, string id, string method, string secret)
        {
            using (SHA256 sha = SHA256.Create())
            {
                byte[] hash = sha.ComputeHash(Encoding.UTF8.GetBytes(clientId + id + method + secret));
                return Convert.ToBase64String(hash);
            }
        }
    }
}
