/*
 * Provides reversible text encryption with a key string, plus a SHA-1 hex digest. Encryption
 * hashes the ASCII key with MD5 into a 16-byte Triple DES key, encrypts the ASCII text in ECB mode
 * and returns Base64. Decryption reverses each step with the same key. Both directions return null
 * instead of throwing on any failure.
 */
using System;
using System.Security.Cryptography;
using System.Text;

namespace Callebex.Tools.Core;

public class Criptografia {
    static string _chave;

    private static string criptografaSenha(string senhaCripto, string chave) {
        try {
            TripleDESCryptoServiceProvider DES = new();
            MD5CryptoServiceProvider hashMD5 = new();

            byte[] chaveCripto = hashMD5.ComputeHash(ASCIIEncoding.ASCII.GetBytes(chave));
            DES.Key = chaveCripto;

            DES.Mode = CipherMode.ECB; 
            // ASCII encoding turns characters outside ASCII into '?', so such text does not
            // survive a round trip.
            byte[] criptografada = ASCIIEncoding.ASCII.GetBytes(senhaCripto);
            return Convert.ToBase64String(DES.CreateEncryptor().TransformFinalBlock(criptografada, 0, criptografada.Length));
        } catch {
            return null;
        } 
    }

    private static string descriptografaSenha(string strCriptografada, string chave) {
        try {
            TripleDESCryptoServiceProvider DES = new();
            MD5CryptoServiceProvider hashMD5 = new();

            byte[] strChaveBytes = hashMD5.ComputeHash(ASCIIEncoding.ASCII.GetBytes(chave));
            DES.Key = strChaveBytes;

            DES.Mode = CipherMode.ECB;

            byte[] strSenhaBytes = Convert.FromBase64String(strCriptografada);
            string resultado = ASCIIEncoding.ASCII.GetString(DES.CreateDecryptor().TransformFinalBlock(strSenhaBytes, 0, strSenhaBytes.Length));
            DES = null;

            return resultado;
        } catch {
            return null;
        } 
    }

    /// <summary>
    /// Returns 40 lowercase hex characters, two for each byte of the 20-byte digest. There is no
    /// try block here, so failures reach the caller.
    /// </summary>
    public static string GerarHashSHA1(string xtexto) {
        SHA1 sha = SHA1.Create(); 
        byte[] data = new ASCIIEncoding().GetBytes(xtexto); 
        data = sha.ComputeHash(data);
        StringBuilder sb = new(); 
        foreach (byte b in data) {
            sb.Append(b.ToString("x2"));
        }
        return sb.ToString();
    }

    public static string Criptografar(string senhaCripto, string chaveCripto) {
        try {
            return criptografaSenha(senhaCripto, chaveCripto); 
        } catch {
            return null;
        } 
    }

    public static string Descriptografar(string senhaDescripto, string chaveCripto) {
        try {
            return descriptografaSenha(senhaDescripto, chaveCripto); 
        } catch {
            return null;
        } 
    }
}
