// Stand-in for the PKCS#11 signing token (a device) behind EFaturaContracts.Pkcs: the PKCS#11 constants its callers name.
namespace EFaturaContracts.Native
{
    public enum CKU : uint
    {
        CKU_USER = 1
    }

    public enum CKA : uint
    {
        CKA_LABEL = 0x00000003,
        CKA_VALUE = 0x00000011,
        CKA_MODULUS = 0x00000120,
        CKA_PUBLIC_EXPONENT = 0x00000122,
        CKA_EC_PARAMS = 0x00000180,
        CKA_EC_POINT = 0x00000181
    }

    public enum CKM : uint
    {
        CKM_SHA256_RSA_PKCS = 0x00000040,
        CKM_ECDSA = 0x00001041
    }

    /// <summary>
    /// Only some PKCS#11 return values have names here; any other code, such as CKR_OK (0), formats
    /// as its bare number in a Pkcs11Exception message.
    /// </summary>
    public enum CKR : uint
    {
        CKR_FUNCTION_FAILED = 0x00000006,
        CKR_DEVICE_ERROR = 0x00000030,
        CKR_DEVICE_REMOVED = 0x00000032,
        CKR_MECHANISM_INVALID = 0x00000070,
        CKR_OBJECT_HANDLE_INVALID = 0x00000082,
        CKR_PIN_INCORRECT = 0x000000A0,
        CKR_PIN_INVALID = 0x000000A1,
        CKR_PIN_EXPIRED = 0x000000A3,
        CKR_PIN_LOCKED = 0x000000A4,
        CKR_USER_ALREADY_LOGGED_IN = 0x00000100,
        CKR_USER_NOT_LOGGED_IN = 0x00000101
    }
}

namespace EFaturaContracts.Exceptions
{
    using System;
    using EFaturaContracts.Native;

    public class Pkcs11Exception : Exception
    {
        public Pkcs11Exception(string method, CKR rv)
            : base(string.Format("Method {0} returned {1}", method, rv))
        {
            Method = method;
            RV = rv;
        }

        public string Method { get; private set; }

        public CKR RV { get; private set; }
    }
}
