using System;
using System.IO;
using System.Net;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;

namespace EltaRex.Shared.Transport;

/// <summary>
/// Development TLS certificate. Generates a self-signed certificate on first run and persists it
/// to a PFX; on subsequent runs the PFX is loaded as-is so the fingerprint stays stable across restarts.
///
/// The certificate is self-signed with a 2048-bit RSA key, valid 5 years, with SAN DNS "localhost"
/// and the machine name plus SAN IP 127.0.0.1.
/// </summary>
public static class DevCertificate
{
    private const string SubjectName = "CN=SelnoDex Computing Support (DEV)";

    /// <summary>
    /// Load the PFX at <paramref name="pfxPath"/> or create it if it does not exist. The returned
    /// cert is owned by the caller — dispose it when done.
    /// </summary>
    public static X509Certificate2 LoadOrCreate(string pfxPath, string password)
    {
        // An existing PFX is reused as-is, whatever its expiry or SAN, so a stale cert stays until
        // the file is deleted.
        if (File.Exists(pfxPath))
        {
            var bytes = File.ReadAllBytes(pfxPath);
            return new X509Certificate2(bytes, password,
                X509KeyStorageFlags.Exportable | X509KeyStorageFlags.PersistKeySet);
        }

        // The key lives only until the certificate is exported; the returned cert carries its own
        // key from the PFX bytes.
        using var rsa = RSA.Create(2048);
        var req = new CertificateRequest(SubjectName, rsa, HashAlgorithmName.SHA256, RSASignaturePadding.Pkcs1);

        // Typical SSL server usage.
        req.CertificateExtensions.Add(new X509KeyUsageExtension(
            X509KeyUsageFlags.DigitalSignature | X509KeyUsageFlags.KeyEncipherment, critical: true));
        // Marked critical, so peers that check EKU will accept this cert only for server
        // authentication.
        req.CertificateExtensions.Add(new X509EnhancedKeyUsageExtension(
            new OidCollection { new Oid("1.3.6.1.5.5.7.3.1") /* id-kp-serverAuth */ }, critical: true));

        // SAN covering localhost + machine name + loopback IP.
        var san = new SubjectAlternativeNameBuilder();
        san.AddDnsName("localhost");
        // The machine name is read at creation, so renaming the machine later leaves an old name
        // in the SAN.
        san.AddDnsName(Environment.MachineName);
        san.AddIpAddress(IPAddress.Loopback);
        req.CertificateExtensions.Add(san.Build());

        // Backdated one day so peers with a slightly slow clock do not see the cert as not yet
        // valid.
        var notBefore = DateTimeOffset.UtcNow.AddDays(-1);
        var notAfter = DateTimeOffset.UtcNow.AddYears(5);

        using var created = req.CreateSelfSigned(notBefore, notAfter);

        var pfxBytes = created.Export(X509ContentType.Pfx, password);
        // The full path is resolved first so a bare file name still yields a directory to create.
        Directory.CreateDirectory(Path.GetDirectoryName(Path.GetFullPath(pfxPath))!);
        File.WriteAllBytes(pfxPath, pfxBytes);

        // Reloaded from the PFX bytes so the returned certificate has its private key attached for
        // TLS server use.
        return new X509Certificate2(pfxBytes, password,
            X509KeyStorageFlags.Exportable | X509KeyStorageFlags.PersistKeySet);
    }
}
