/*
 * Tests XML signing, signature verification, the console tool and one tax-total step of the
 * e-invoice code. A class fixture creates a single software token shared by every test in the
 * class: an RSA key and self-signed certificate written to a PFX file and added to the current
 * user's root store, both removed again on dispose. Signing tests load a fixed UBL invoice, sign
 * it with one of two signers using the token's settings, reparse the result and hand it to the
 * verifier, then check its list of results. One test removes the certificate from the root store
 * for its duration and restores it afterwards, because the other tests rely on it being trusted.
 * Console tests start the executable as a separate process and check its exit code, standard
 * output and standard error.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Xml;
using Dorlevel.EFatura;
using Dorlevel.EFatura.Common;
using Dorlevel.EFatura.DataObjects.Entity;
using Dorlevel.EFatura.Enums;
using Dorlevel.EFatura.MainDoc;
using EFatura.Utility;
using EFaturaConsole;
using EFaturaContracts;
using Org.BouncyCastle.Asn1.X509;
using Org.BouncyCastle.Crypto;
using Org.BouncyCastle.Crypto.Generators;
using Org.BouncyCastle.Crypto.Operators;
using Org.BouncyCastle.Math;
using Org.BouncyCastle.Pkcs;
using Org.BouncyCastle.Security;
using Org.BouncyCastle.X509;
using SignatureVerifier;
using Xunit;
using Dogrulayici = SignatureVerifier.SignatureVerifier;

namespace NetOpenX.Rest.Tests.EFatura
{
    /// <summary>
    /// The software token's file: a PFX with a self-signed RSA certificate made here (PIN 1234). The signers add the
    /// signer's key only when X509Chain trusts the certificate, so it sits in the user's root store while the tests run.
    /// </summary>
    public sealed class YazilimToken : IDisposable
    {
        public YazilimToken()
        {
            // 2048-bit RSA key pair; the same key signs the certificate, and because issuer and
            // subject are the same name the certificate is self-signed.
            var keyGenerator = new RsaKeyPairGenerator();
            keyGenerator.Init(new KeyGenerationParameters(new SecureRandom(), 2048));
            AsymmetricCipherKeyPair keys = keyGenerator.GenerateKeyPair();
            var name = new X509Name("CN=Deneme Imza,O=Deneme,C=TR");
            var generator = new X509V3CertificateGenerator();
            // The serial comes from the current tick count, so each run gets a different serial.
            generator.SetSerialNumber(BigInteger.ValueOf(DateTime.UtcNow.Ticks));
            generator.SetIssuerDN(name);
            generator.SetSubjectDN(name);
            // Valid from a day before now to a year ahead, so the certificate is already valid
            // when the signers check it moments later.
            generator.SetNotBefore(DateTime.UtcNow.AddDays(-1));
            generator.SetNotAfter(DateTime.UtcNow.AddYears(1));
            generator.SetPublicKey(keys.Public);
            // Both extensions are marked critical; the CA flag together with certificate signing
            // lets the certificate stand as its own root when X509Chain checks it against the root
            // store.
            generator.AddExtension(X509Extensions.KeyUsage, true, new KeyUsage(KeyUsage.DigitalSignature | KeyUsage.NonRepudiation | KeyUsage.KeyCertSign));
            generator.AddExtension(X509Extensions.BasicConstraints, true, new BasicConstraints(true));
            Org.BouncyCastle.X509.X509Certificate certificate = generator.Generate(new Asn1SignatureFactory("SHA256WITHRSA", keys.Private));

            Pkcs12Store pfx = new Pkcs12StoreBuilder().Build();
            // The private key and certificate are stored under the alias "imza" in a PKCS#12
            // container, written to a unique temp name so that repeated or parallel runs do not
            // collide.
            pfx.SetKeyEntry("imza", new AsymmetricKeyEntry(keys.Private), new[] { new X509CertificateEntry(certificate) });
            DosyaYolu = Path.Combine(Path.GetTempPath(), $"efatura_token_{Guid.NewGuid()}.pfx");
            using (FileStream file = File.Create(DosyaYolu))
            {
                pfx.Save(file, "1234".ToCharArray(), new SecureRandom());
            }
            // Only the DER encoding is loaded, so this X509Certificate2 has no private key; it
            // serves the root store and the tests' checks, while the signers receive the PFX path
            // through Ayarlar.
            Sertifika = new X509Certificate2(certificate.GetEncoded());
            KokDeposu(store => store.Add(Sertifika));
        }

        public string DosyaYolu { get; }

        public X509Certificate2 Sertifika { get; }

        /// <summary>
        /// Builds a new settings object on each access: the library entry points at the PFX file,
        /// and the PIN is stored encrypted through NCipherUtility with AES.
        /// </summary>
        public TBLEIMZAREG Ayarlar => new TBLEIMZAREG
        {
            CERTIFICATE_HANDLE = 1,
            PRIVATEKEY_HANDLE = 2,
            PUBLICKEY_HANDLE = 3,
            SLOTID = 0,
            SEAL_LIBRARY = DosyaYolu,
            SEAL_PASSWORD = NCipherUtility.Encrypt<AesManaged>("1234")
        };

        /// <summary>
        /// Removes exactly the certificate added in the constructor, then deletes the PFX file.
        /// </summary>
        public void Dispose()
        {
            KokDeposu(store => store.Remove(Sertifika));
            File.Delete(DosyaYolu);
        }

        /// <summary>
        /// Opens the current user's root store for writing, applies the change and closes it; the
        /// constructor, Dispose and the untrusted-certificate test all go through here.
        /// </summary>
        internal static void KokDeposu(Action<X509Store> change)
        {
            var store = new X509Store(StoreName.Root, StoreLocation.CurrentUser);
            store.Open(OpenFlags.ReadWrite);
            change(store);
            store.Close();
        }
    }

    public class EFaturaTests : IClassFixture<YazilimToken>
    {
        /// <summary>
        /// Minimal UBL invoice used by every signing and console test; it carries an empty
        /// extension slot and a signature reference to #Signature, and its ID, payable amount and
        /// supplier name are what the tests look for afterwards.
        /// </summary>
        private const string Fatura =
            "<Invoice xmlns=\"urn:oasis:names:specification:ubl:schema:xsd:Invoice-2\" xmlns:cac=\"urn:oasis:names:specification:ubl:schema:xsd:CommonAggregateComponents-2\""
            + " xmlns:cbc=\"urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-2\" xmlns:ext=\"urn:oasis:names:specification:ubl:schema:xsd:CommonExtensionComponents-2\">\n"
            + "  <ext:UBLExtensions><ext:UBLExtension><ext:ExtensionContent/></ext:UBLExtension></ext:UBLExtensions>\n"
            + "  <cbc:ID>ABC2024000000001</cbc:ID>\n  <cbc:IssueDate>2024-05-02</cbc:IssueDate>\n"
            + "  <cac:Signature><cac:DigitalSignatureAttachment><cac:ExternalReference><cbc:URI>#Signature</cbc:URI></cac:ExternalReference></cac:DigitalSignatureAttachment></cac:Signature>\n"
            + "  <cac:AccountingSupplierParty><cac:Party><cac:PartyName><cbc:Name>Deneme Yazılım A.Ş.</cbc:Name></cac:PartyName></cac:Party></cac:AccountingSupplierParty>\n"
            + "  <cac:LegalMonetaryTotal><cbc:PayableAmount currencyID=\"TRY\">236.00</cbc:PayableAmount></cac:LegalMonetaryTotal>\n"
            + "  <cac:InvoiceLine><cbc:ID>1</cbc:ID><cbc:InvoicedQuantity unitCode=\"C62\">2</cbc:InvoicedQuantity><cac:Item><cbc:Name>Lisans</cbc:Name></cac:Item></cac:InvoiceLine>\n"
            + "</Invoice>";

        private readonly YazilimToken _token;

        public EFaturaTests(YazilimToken token)
        {
            _token = token;
        }

        [Theory]
        [InlineData(false)]
        [InlineData(true)]
        public void ImzalananFatura_DogrulanirVeImzaGecerli(bool konsolIle)
        {
            // Runs once for each signer: false uses LocalSigner, true uses NXmlSign.
            List<VerificationResult> results = Dogrula(ImzaliFatura(konsolIle));

            Assert.DoesNotContain(results, r => r.Status == VerificationStatus.Nok);
            Assert.Contains(results, r => r.Status == VerificationStatus.Ok && r.Message == "Geçerli imza yapısı");
            // The signer certificate is reported by the common name set in the fixture's subject.
            Assert.Contains(results, r => r.Label == "İmza Sertifikası" && r.Message == "Deneme Imza");
        }

        [Fact]
        public void ImzadanSonraDegisenFatura_DogrulamadaTutarsiz()
        {
            XmlDocument document = ImzaliFatura(false);
            // Changing the payable amount after signing breaks the digest over the signed content.
            document.GetElementsByTagName("PayableAmount", "urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-2")[0].InnerText = "1236.00";

            List<VerificationResult> results = Dogrula(document);

            Assert.Contains(results, r => r.Status == VerificationStatus.Nok && r.Message == "İmzalama zamanından sonra imzalanan içerik değişmiştir");
        }

        [Fact]
        public void ImzaOzellikleriBaskaSertifikayiGosterince_SertifikaKullanilmaz()
        {
            XmlDocument document = ImzaliFatura(false);
            XmlNode certDigest = document.GetElementsByTagName("CertDigest", "http://uri.etsi.org/01903/v1.3.2#")[0];
            // Overwrites the certificate digest in the XAdES signed properties with a 32-byte
            // value that does not match the certificate, so the verifier must refuse that
            // certificate and report that no public key was found.
            certDigest["DigestValue", "http://www.w3.org/2000/09/xmldsig#"].InnerText = Convert.ToBase64String(new byte[32]);

            List<VerificationResult> results = Dogrula(document);

            Assert.Contains(results, r => r.Status == VerificationStatus.Nok && r.Message == "PublicKey not found");
            Assert.DoesNotContain(results, r => r.Label == "İmza Sertifikası");
        }

        [Fact]
        public void GuvenilmeyenSertifikayla_SertifikasizImza_DogrulamaSonucuDoner()
        {
            // Without trust the signers leave the signer's key out, so the document carries no
            // X509Certificate element and verification has no public key to check against.
            YazilimToken.KokDeposu(store => store.Remove(_token.Sertifika));
            try
            {
                XmlDocument document = ImzaliFatura(false);
                Assert.Empty(document.GetElementsByTagName("X509Certificate", "http://www.w3.org/2000/09/xmldsig#"));

                List<VerificationResult> results = Dogrula(document);

                Assert.Contains(results, r => r.Status == VerificationStatus.Nok && r.Message == "PublicKey not found");
            }
            finally
            {
                // Restored even when an assertion fails, because the fixture and its certificate
                // are shared with the other tests in this class.
                YazilimToken.KokDeposu(store => store.Add(_token.Sertifika));
            }
        }

        /// <summary>
        /// The second case passes an extra argument after the file path; both cases expect the same
        /// heading built from the invoice ID.
        /// </summary>
        [Theory]
        [InlineData("rendergeneral")]
        [InlineData("renderold", "yok.xslt")]
        public void Konsol_FaturayiGenelXsltIleHtmlYapar(params string[] komut)
        {
            // A unique temp file for each run, deleted in finally whatever the console returns.
            string xml = Path.Combine(Path.GetTempPath(), $"efatura_test_{Guid.NewGuid()}.xml");
            File.WriteAllText(xml, Fatura);
            try
            {
                (int code, string output, string error) = Konsol(new[] { komut[0], xml }.Concat(komut.Skip(1)).ToArray());

                // The console writes the HTML as Base64 of its UTF-8 bytes; decoding comes before
                // the exit-code check, so malformed output fails here first.
                string html = Encoding.UTF8.GetString(Convert.FromBase64String(output.Trim()));
                Assert.Equal(0, code);
                Assert.Contains("<h1>e-Fatura ABC2024000000001</h1>", html);
                Assert.Contains("Deneme Yazılım A.Ş.", html);
            }
            finally
            {
                File.Delete(xml);
            }
        }

        [Fact]
        public void Konsol_KomutsuzCalisinca_KullanimYazarVeHataDoner()
        {
            (int code, string output, string error) = Konsol(new string[0]);

            // With no command the tool exits with code 1, writes nothing to standard output and
            // prints its usage text on standard error.
            Assert.Equal(1, code);
            Assert.Equal("", output);
            Assert.StartsWith("Kullanım: EFaturaConsole.exe getdeviceinfo", error);
        }

        [Fact]
        public void AfterCreateXml_SifirYuzdeliKalemVergisiBasligaEklenir()
        {
            // The header has one subtotal (100 at rate 18); the lines have 100 at 18 and 40 at 0.
            // After AfterCreateXml the header holds two subtotals, the second being 40 at 0, so
            // the zero-rate line subtotal is appended while the 18 one is not repeated.
            var invoice = new InvoiceType
            {
                TaxTotal = new[] { new TaxTotalType { TaxSubtotal = new[] { KdvAltToplami(100, 18) } } },
                InvoiceLine = new[]
                {
                    new InvoiceLineType { TaxTotal = new TaxTotalType { TaxSubtotal = new[] { KdvAltToplami(100, 18) } } },
                    new InvoiceLineType { TaxTotal = new TaxTotalType { TaxSubtotal = new[] { KdvAltToplami(40, 0) } } }
                }
            };

            new EFaturaFacade(invoice).AfterCreateXml();

            Assert.Equal(2, invoice.TaxTotal[0].TaxSubtotal.Length);
            Assert.Equal(0, invoice.TaxTotal[0].TaxSubtotal[1].Percent.Value);
            Assert.Equal(40, invoice.TaxTotal[0].TaxSubtotal[1].TaxableAmount.Value);
        }

        private static TaxSubtotalType KdvAltToplami(double matrah, double oran)
        {
            // Builds one subtotal with a taxable amount in TRY, a percent and a fixed tax type
            // code; only the amount and percent vary between callers.
            return new TaxSubtotalType
            {
                TaxableAmount = new TaxableAmountType { Value = matrah, currencyID = CurrencyCodeContentType.TRY },
                Percent = new PercentType { Value = oran },
                TaxCategory = new TaxCategoryType { TaxScheme = new TaxSchemeType { TaxTypeCode = new TaxTypeCodeType { Value = "0015" } } }
            };
        }

        private XmlDocument ImzaliFatura(bool konsolIle)
        {
            // PreserveWhitespace keeps the text exactly as loaded, since signature digests cover
            // whitespace as well.
            var document = new XmlDocument { PreserveWhitespace = true };
            document.LoadXml(Fatura);
            if (konsolIle)
            {
                new NXmlSign(document, "ABC2024000000001", _token.Ayarlar).SignDocument(false);
            }
            else
            {
                new LocalSigner(document, "ABC2024000000001", _token.Ayarlar).SignDocument(false);
            }
            // The signed DOM is serialized and parsed again, so the verifier works on the document
            // as text would deliver it rather than on the signer's in-memory nodes.
            var signed = new XmlDocument { PreserveWhitespace = true };
            signed.LoadXml(document.OuterXml);
            return signed;
        }

        private static List<VerificationResult> Dogrula(XmlDocument document)
        {
            // The verifier is disposable and is released as soon as Verify has produced its list.
            using (var verifier = new Dogrulayici(document))
            {
                return verifier.Verify();
            }
        }

        private static (int, string, string) Konsol(string[] args)
        {
            // EFaturaConsole.exe is expected beside the assembly that holds XmlProvider; CodeBase
            // is a URI, hence the conversion to a local path.
            string exe = Path.Combine(Path.GetDirectoryName(new Uri(typeof(XmlProvider).Assembly.CodeBase).LocalPath), "EFaturaConsole.exe");
            // Arguments are joined with single spaces and passed without quoting.
            var startInfo = new ProcessStartInfo(exe, string.Join(" ", args))
            {
                UseShellExecute = false,
                RedirectStandardOutput = true,
                RedirectStandardError = true
            };
            using (Process process = Process.Start(startInfo))
            {
                // Both streams are read to the end before WaitForExit, and ExitCode is read only
                // once the process has exited.
                string output = process.StandardOutput.ReadToEnd();
                string error = process.StandardError.ReadToEnd();
                process.WaitForExit();
                return (process.ExitCode, output, error);
            }
        }
    }
}
