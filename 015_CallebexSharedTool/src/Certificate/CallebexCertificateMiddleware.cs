/*
 * Rejects requests to endpoints marked with a required CallebexCertificateAttribute unless they
 * carry a certificate that builds a valid chain, plus a signature over the request id made with
 * that certificate's RSA key. CallebexCertificateTool.Get parses the headers. The middleware then
 * checks presence, chain and signature in that order; each failure throws
 * CallebexCertificateException and next is not called.
 */
using Microsoft.AspNetCore.Http;
using System.Security.Cryptography;
using System.Text;
using Callebex.Tools.Api.Middleware;
using Callebex.Tools.Core;
using Callebex.Tools.Core.CallebexException;

namespace Callebex.Shared.Tool.Certificate
{
    public class CallebexCertificateMiddleware
    {
        private readonly RequestDelegate next;

        public CallebexCertificateMiddleware(RequestDelegate next)
        {
            this.next = next;
        }

        public async Task InvokeAsync(HttpContext context)
        {
            var endpoint = MiddlewareTools.GetEndpointMetadata(context);
            if (endpoint == null || endpoint.EndpointMetadata == null)
            {
                await next(context);
                return;
            }

            var attribute = endpoint.EndpointMetadata.Where(x => x.GetType() == typeof(CallebexCertificateAttribute)).Select(x => (CallebexCertificateAttribute)x).FirstOrDefault();
            if (attribute == null)
            {
                await next(context);
                return;
            }

            // An attribute with Required set to false behaves as if it were absent.
            if (!attribute.Required)
            {
                await next(context);
                return;
            }

            var cer = CallebexCertificateTool.Get(context);

            // Missing headers come back from CallebexCertificateTool.Get as empty strings, so
            // these checks reject absent headers as well as blank ones.
            if (cer.CertificateRequestId.IsNullOrWhiteSpace()) { throw new CallebexCertificateException("'Certificate-Request-Id' não informado."); }
            if (cer.CertificateRequestSignature.IsNullOrWhiteSpace()) { throw new CallebexCertificateException("'Certificate-Request-Signature' não informado."); }
            if (cer.Certificate == null) { throw new CallebexCertificateException("'Certificate-Raw' não informado ou está inválido."); }

            // The exception filter lets the specific CallebexCertificateException messages through
            // unchanged; anything else, such as a signature that is not valid Base64 or a
            // certificate without an RSA key, is replaced by a generic validation error.
            try
            {
                if (!this.IsChainValid(cer.Certificate))
                {
                    throw new CallebexCertificateException("Certificado não é confiável.");
                }

                if (!this.VerifyData(cer.Certificate, Encoding.UTF8.GetBytes(cer.CertificateRequestId), Convert.FromBase64String(cer.CertificateRequestSignature)))
                {
                    throw new CallebexCertificateException("Assinatura da requisição está inválida.");
                }
            }
            catch (Exception ex) when (!(ex is CallebexCertificateException))
            {
                throw new CallebexCertificateException("Erro ao validar certificado.");
            }

            await next(context);
        }

        private bool IsChainValid(System.Security.Cryptography.X509Certificates.X509Certificate2 certificate)
        {
            using (var chain = new System.Security.Cryptography.X509Certificates.X509Chain())
            {
                // Build uses the chain's default policy; any chain error makes it return false.
                return chain.Build(certificate);
            }
        }

        private bool VerifyData(System.Security.Cryptography.X509Certificates.X509Certificate2 certificate, byte[] data, byte[] signature)
        {
            using (RSA rsa = certificate.GetRSAPublicKey())
            {
                // The UTF-8 bytes of the request id must match a SHA-256 RSA signature with PKCS#1
                // v1.5 padding, sent as Base64.
                return rsa.VerifyData(data, signature, HashAlgorithmName.SHA256, RSASignaturePadding.Pkcs1);
            }
        }
    }
}
