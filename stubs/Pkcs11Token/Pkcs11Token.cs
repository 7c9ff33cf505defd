// Stand-in for the PKCS#11 signing token (a device) that EFaturaContracts.Pkcs reaches: a software token.
// The "library path" names a PKCS#12 (.pfx) file, the PIN opens it. One slot (0) holds the token;
// its objects: handle 1 the certificate, 2 the private key, 3 the public key.
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using EFaturaContracts.Exceptions;
using EFaturaContracts.Native;

namespace EFaturaContracts.Pkcs
{
    public class NPkcs11
    {
        private readonly string _libraryPath;

        public NPkcs11(string libraryPath)
        {
            _libraryPath = libraryPath;
        }

        public List<Slot> GetSlotList()
        {
            var slots = new List<Slot>();
            if (File.Exists(_libraryPath))
            {
                slots.Add(new Slot(0, _libraryPath));
            }
            return slots;
        }
    }

    public class Slot
    {
        private readonly string _tokenPath;

        internal Slot(uint slotId, string tokenPath)
        {
            SlotId = slotId;
            _tokenPath = tokenPath;
        }

        public uint SlotId { get; private set; }

        public Session OpenSession(bool readOnly)
        {
            // readOnly is ignored and login state lives in each Session object; under PKCS#11 the
            // read-write flag counts and one login covers all of the application's sessions on the
            // token.
            return new Session(_tokenPath);
        }
    }

    public class Session
    {
        private const uint CertificateHandle = 1;
        private const uint PrivateKeyHandle = 2;
        private const uint PublicKeyHandle = 3;
        private const string RsaOid = "1.2.840.113549.1.1.1";

        private readonly string _tokenPath;
        private X509Certificate2 _certificate;

        internal Session(string tokenPath)
        {
            _tokenPath = tokenPath;
        }

        public void Login(CKU userType, string pin)
        {
            if (_certificate != null)
            {
                throw new Pkcs11Exception("C_Login", CKR.CKR_USER_ALREADY_LOGGED_IN);
            }
            try
            {
                _certificate = new X509Certificate2(File.ReadAllBytes(_tokenPath), pin, X509KeyStorageFlags.Exportable);
            }
            catch (CryptographicException)
            {
                throw new Pkcs11Exception("C_Login", CKR.CKR_PIN_INCORRECT);
            }
        }

        public List<ObjectHandle> FindAllObjects(List<ObjectAttribute> attributes)
        {
            var found = new List<ObjectHandle>();
            foreach (uint handle in new[] { CertificateHandle, PrivateKeyHandle, PublicKeyHandle })
            {
                // Before Login this throws CKR_USER_NOT_LOGGED_IN, naming C_GetAttributeValue, for
                // any non-empty template, while a PKCS#11 token lets a session that is not logged
                // in find public objects.
                if (attributes.All(a => Value(handle, a.Type)?.SequenceEqual(a.GetValueAsByteArray()) == true))
                {
                    found.Add(new ObjectHandle(handle));
                }
            }
            return found;
        }

        public List<ObjectAttribute> GetAttributeValue(ObjectHandle objectHandle, List<CKA> attributes)
        {
            if (objectHandle.ObjectId < CertificateHandle || objectHandle.ObjectId > PublicKeyHandle)
            {
                throw new Pkcs11Exception("C_GetAttributeValue", CKR.CKR_OBJECT_HANDLE_INVALID);
            }
            // Attributes the object lacks come back with a null value, where PKCS#11 returns
            // CKR_ATTRIBUTE_TYPE_INVALID; the private key answers only CKA_LABEL, though an RSA
            // private key there also has CKA_MODULUS.
            return attributes.Select(a => new ObjectAttribute(a, Value(objectHandle.ObjectId, a))).ToList();
        }

        public byte[] Sign(Mechanism mechanism, ObjectHandle keyHandle, byte[] data)
        {
            if (keyHandle.ObjectId != PrivateKeyHandle)
            {
                throw new Pkcs11Exception("C_SignInit", CKR.CKR_OBJECT_HANDLE_INVALID);
            }
            X509Certificate2 certificate = LoggedInCertificate("C_Sign");
            switch (mechanism.Type)
            {
                case CKM.CKM_SHA256_RSA_PKCS:
                    return ((RSA)certificate.PrivateKey).SignData(data, HashAlgorithmName.SHA256, RSASignaturePadding.Pkcs1);
                case CKM.CKM_ECDSA:
                    return certificate.GetECDsaPrivateKey().SignHash(data);
                default:
                    throw new Pkcs11Exception("C_SignInit", CKR.CKR_MECHANISM_INVALID);
            }
        }

        private X509Certificate2 LoggedInCertificate(string method)
        {
            if (_certificate == null)
            {
                throw new Pkcs11Exception(method, CKR.CKR_USER_NOT_LOGGED_IN);
            }
            return _certificate;
        }

        private byte[] Value(uint handle, CKA type)
        {
            var certificate = LoggedInCertificate("C_GetAttributeValue");
            bool isRsa = certificate.PublicKey.Oid.Value == RsaOid;
            if (type == CKA.CKA_LABEL)
            {
                return Encoding.UTF8.GetBytes(certificate.GetNameInfo(X509NameType.SimpleName, false));
            }
            if (handle == CertificateHandle)
            {
                return type == CKA.CKA_VALUE ? certificate.RawData : null;
            }
            if (handle != PublicKeyHandle)
            {
                return null;
            }
            switch (type)
            {
                case CKA.CKA_MODULUS:
                    return isRsa ? ((RSA)certificate.PublicKey.Key).ExportParameters(false).Modulus : null;
                case CKA.CKA_PUBLIC_EXPONENT:
                    return isRsa ? ((RSA)certificate.PublicKey.Key).ExportParameters(false).Exponent : null;
                case CKA.CKA_EC_POINT:
                    return isRsa ? null : certificate.PublicKey.EncodedKeyValue.RawData;
                case CKA.CKA_EC_PARAMS:
                    return isRsa ? null : certificate.PublicKey.EncodedParameters.RawData;
                default:
                    return null;
            }
        }
    }

    public class ObjectHandle
    {
        public ObjectHandle(uint objectId)
        {
            ObjectId = objectId;
        }

        public uint ObjectId { get; private set; }
    }

    public class ObjectAttribute
    {
        private readonly byte[] _value;

        public ObjectAttribute(CKA type, uint value)
            : this(type, System.BitConverter.GetBytes(value))
        {
        }

        public ObjectAttribute(CKA type, byte[] value)
        {
            Type = type;
            _value = value;
        }

        public CKA Type { get; private set; }

        public byte[] GetValueAsByteArray()
        {
            return _value;
        }
    }

    public class Mechanism
    {
        public Mechanism(CKM type)
        {
            Type = type;
        }

        public CKM Type { get; private set; }
    }
}
