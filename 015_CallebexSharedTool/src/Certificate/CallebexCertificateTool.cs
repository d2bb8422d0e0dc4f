/*
 * Reads a request's certificate headers into a model and derives the holder's name and tax id from
 * the certificate subject.
 */
using Microsoft.AspNetCore.Http;
using System.Security.Cryptography.X509Certificates;

namespace Callebex.Shared.Tool.Certificate
{
    public class CallebexCertificateModel
    {
        public string CertificateRequestId { get; set; }
        public string CertificateRequestSignature { get; set; }
        public X509Certificate2 Certificate { get; set; }
        /// <summary>
        /// Takes the first subject component, then its value after the equals sign, then the part
        /// after the colon; for example, the subject CN=EXEMPLO LTDA:123, O=X yields 123. Any
        /// missing piece returns null.
        /// </summary>
        public string CPFCNPJ { get { if (this.Certificate == null) { return null; } try { return this.Certificate.Subject.Split(',')[0].Split('=')[1].Split(':')[1]; } catch { return null; } } }
        /// <summary>
        /// Same parse, but keeps the part before the colon, which gives EXEMPLO LTDA in the example
        /// above.
        /// </summary>
        public string RazaoSocial { get { if (this.Certificate == null) { return null; } try { return this.Certificate.Subject.Split(',')[0].Split('=')[1].Split(':')[0]; } catch { return null; } } }
    }

    public class CallebexCertificateTool
    {
        public static CallebexCertificateModel Get(HttpContext context)
        {
            var requestId = context.Request.Headers["Certificate-Request-Id"].ToString();
            var requestSignature = context.Request.Headers["Certificate-Request-Signature"].ToString();
            var raw = context.Request.Headers["Certificate-Raw"].ToString();
            X509Certificate2 cert = null;
            try
            {
                // A missing header, invalid Base64 or unreadable certificate data leaves cert null
                // instead of throwing; the middleware then reports the certificate as missing or
                // invalid.
                cert = new X509Certificate2(Convert.FromBase64String(raw));
            }
            catch (Exception) { }

            return new CallebexCertificateModel()
            {
                CertificateRequestId = requestId,
                CertificateRequestSignature = requestSignature,
                Certificate = cert
            };
        }
    }
}
