/*
 * Command-line entry point that turns one set of arguments into one token or rendering operation,
 * and reports back through stdout, stderr and the exit code. Main picks a branch from the
 * lower-cased first argument and the exact argument count. The two token branches decode their
 * base64 settings with Settings, then OpenSession finds the slot and logs in before GetDeviceInfo
 * reads objects or Main signs. The render branches pass their paths to XmlProvider and print
 * nothing themselves. Exit code 0 means the branch ran, 1 means an unknown command or a wrong
 * argument count, and 2 means an exception escaped.
 */
using System;
using System.Collections.Generic;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using EFatura.Enums;
using EFatura.Utility;
using EFaturaContracts;
using EFaturaContracts.Native;
using EFaturaContracts.Pkcs;
using EFaturaContracts.Result;

namespace EFaturaConsole
{
    /// <summary>
    /// Runs the token and rendering work out of the host's process: arguments in, one base64 line (or "1"/"0") out.
    /// </summary>
    public static class Program
    {
        private const string Usage =
            "Kullanım: EFaturaConsole.exe getdeviceinfo <ayarlar> | sign <ayarlar> <mekanizma> <veri> | render <xml> <xslt>"
            + " | renderold <xml> <xslt> | rendergeneral <xml> | renderxslt <xml> <xslt> <html>";

        public static int Main(string[] args)
        {
            // With no arguments the command is empty, matches no case, and ends in the usage text
            // with exit code 1. Lower-casing makes "SIGN" and "sign" the same command.
            string command = args.Length > 0 ? args[0].ToLowerInvariant() : "";
            try
            {
                switch (command)
                {
                    // Each when guard requires the exact count, so a missing or extra argument
                    // falls to default instead of indexing past the array. GetDeviceInfo catches
                    // its own errors, so this branch exits 0 even when the token fails: the
                    // failure travels inside the serialized result, and only a bad settings string
                    // reaches the catch below.
                    case "getdeviceinfo" when args.Length == 2:
                        Console.WriteLine(Convert.ToBase64String(Helpers.ObjectToByteArray(GetDeviceInfo(Settings(args[1])))));
                        return 0;
                    case "sign" when args.Length == 4:
                        // args[2] must be a CKM member name spelled exactly (this Enum.Parse
                        // overload is case-sensitive) or its number; anything else throws and
                        // gives exit code 2.
                        var mechanism = (CKM)Enum.Parse(typeof(CKM), args[2]);
                        NSignatureSettings settings = Settings(args[1]);
                        byte[] signature = OpenSession(settings).Sign(new Mechanism(mechanism), new ObjectHandle((uint)settings.PrivateKeyHandle), Convert.FromBase64String(args[3]));
                        Console.WriteLine(Convert.ToBase64String(signature));
                        return 0;
                    case "render" when args.Length == 3:
                        XmlProvider.Render(args[1], args[2]);
                        return 0;
                    case "renderold" when args.Length == 3:
                        XmlProvider.RenderMeOld(args[1], args[2]);
                        return 0;
                    case "rendergeneral" when args.Length == 2:
                        XmlProvider.RenderWithGeneralXslt(args[1]);
                        return 0;
                    case "renderxslt" when args.Length == 4:
                        XmlProvider.RenderXslt(args[1], args[2], args[3]);
                        return 0;
                    default:
                        Console.Error.WriteLine(Usage);
                        return 1;
                }
            }
            catch (Exception ex)
            {
                new NetLogger().Log($"Console.exe {command} hatası: {ex}", LogType.Error);
                Console.Error.WriteLine(ex.Message);
                return 2;
            }
        }

        private static NSignatureSettings Settings(string base64)
        {
            // Reverses the base64 output path: decode the string, then rebuild the object with
            // Helpers.ByteArrayToObject. Invalid base64 throws FormatException, and a payload of
            // another type fails the cast.
            return (NSignatureSettings)Helpers.ByteArrayToObject(Convert.FromBase64String(base64), typeof(NSignatureSettings));
        }

        private static Session OpenSession(NSignatureSettings settings)
        {
            // GetUsableSlot can return null, and that is turned into an exception so neither
            // caller does any session work; in getdeviceinfo its message becomes ResultMessage.
            Slot slot = Helpers.GetUsableSlot(new NPkcs11(settings.LibraryPath), (uint)settings.SlotId);
            if (slot == null)
            {
                throw new Exception("Cihaz bilgilerine erişilemedi. Cihazınızın takılı ya da bağlantısının yapılı olduğundan emin olunuz");
            }
            Session session = slot.OpenSession(false);
            session.Login(CKU.CKU_USER, settings.Password);
            return session;
        }

        /// <summary>
        /// The signing certificate and keys on the token; an error comes back in the result.
        /// </summary>
        private static GetDeviceInfoResult GetDeviceInfo(NSignatureSettings settings)
        {
            try
            {
                Session session = OpenSession(settings);
                // Attribute values come back in the order requested, so index 0 is CKA_VALUE, the
                // certificate bytes handed to X509Certificate2; likewise publicKey[0] is the
                // modulus and [1] the exponent.
                byte[] certificate = session.GetAttributeValue(new ObjectHandle((uint)settings.CertificateHandle), new List<CKA> { CKA.CKA_VALUE })[0].GetValueAsByteArray();
                session.GetAttributeValue(new ObjectHandle((uint)settings.PrivateKeyHandle), new List<CKA> { CKA.CKA_LABEL });
                List<ObjectAttribute> publicKey = session.GetAttributeValue(new ObjectHandle((uint)settings.PublicKeyHandle), new List<CKA> { CKA.CKA_MODULUS, CKA.CKA_PUBLIC_EXPONENT });

                // A successful result describes exactly one slot holding one certificate, one
                // private key and one public key entry, all named by the handles in the settings.
                var slot = new SlotInfo();
                slot.SignerCertificates.Add(new SignerCertificateInfo { SignerCertificate = new X509Certificate2(certificate) });
                slot.SignerPrivateKeys.Add(new SignerKeyInfo { Handle = (uint)settings.PrivateKeyHandle });
                slot.SignerPublicKeys.Add(new SignerKeyInfo
                {
                    Handle = (uint)settings.PublicKeyHandle,
                    RsaParameters = new RSAParameters { Modulus = publicKey[0].GetValueAsByteArray(), Exponent = publicKey[1].GetValueAsByteArray() }
                });
                return new GetDeviceInfoResult
                {
                    ResultCode = ResultCodes.Success,
                    DeviceInfo = new DeviceInfo { Slots = new List<SlotInfo> { slot } }
                };
            }
            catch (Exception ex)
            {
                return new GetDeviceInfoResult { ResultCode = ResultCodes.Error, ResultMessage = ex.Message };
            }
        }
    }
}
