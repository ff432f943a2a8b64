// Part of the stand-in servers (StandInServer.cs): an RFC 3161 time-stamp authority. It makes its
// own TSA certificate at start and answers each request with a token carrying the request's
// imprint, nonce and policy (or its own policy when the request names none).
using System;
using System.Collections.Generic;
using System.Threading;
using Org.BouncyCastle.Asn1.X509;
using Org.BouncyCastle.Crypto;
using Org.BouncyCastle.Crypto.Generators;
using Org.BouncyCastle.Crypto.Operators;
using Org.BouncyCastle.Math;
using Org.BouncyCastle.Security;
using Org.BouncyCastle.Tsp;
using Org.BouncyCastle.Utilities.Collections;
using Org.BouncyCastle.X509;

namespace StandInServer
{
    public class TimeStampAuthority
    {
        // ETSI's best-practices time-stamp policy.
        private const string DefaultPolicy = "0.4.0.2023.1.1";

        private readonly AsymmetricKeyParameter privateKey;
        private readonly X509Certificate certificate;
        private long serialNumber;

        public TimeStampAuthority()
        {
            // The key and self-signed certificate are made anew at every start, so tokens chain to
            // no trusted root, unlike those of a public time-stamp server.
            RsaKeyPairGenerator keyGenerator = new RsaKeyPairGenerator();
            keyGenerator.Init(new KeyGenerationParameters(new SecureRandom(), 2048));
            AsymmetricCipherKeyPair keys = keyGenerator.GenerateKeyPair();
            privateKey = keys.Private;

            X509Name name = new X509Name("CN=eMark Zaman Damgasi Stand-in, O=eMark, C=TR");
            X509V3CertificateGenerator generator = new X509V3CertificateGenerator();
            generator.SetSerialNumber(BigInteger.ValueOf(DateTime.UtcNow.Ticks));
            generator.SetIssuerDN(name);
            generator.SetSubjectDN(name);
            generator.SetNotBefore(DateTime.UtcNow.AddDays(-1));
            generator.SetNotAfter(DateTime.UtcNow.AddYears(10));
            generator.SetPublicKey(keys.Public);
            generator.AddExtension(X509Extensions.ExtendedKeyUsage, true, new ExtendedKeyUsage(KeyPurposeID.id_kp_timeStamping));
            certificate = generator.Generate(new Asn1SignatureFactory("SHA256WITHRSA", privateKey));
        }

        public byte[] Respond(byte[] requestBytes)
        {
            TimeStampRequest request = new TimeStampRequest(requestBytes);
            TimeStampTokenGenerator tokenGenerator = new TimeStampTokenGenerator(privateKey, certificate, TspAlgorithms.Sha256, DefaultPolicy);
            tokenGenerator.SetCertificates(CollectionUtilities.CreateStore(new List<X509Certificate> { certificate }));
            TimeStampResponseGenerator responseGenerator = new TimeStampResponseGenerator(tokenGenerator, TspAlgorithms.Allowed);
            return responseGenerator.Generate(request, BigInteger.ValueOf(Interlocked.Increment(ref serialNumber)), DateTime.UtcNow).GetEncoded();
        }
    }
}
