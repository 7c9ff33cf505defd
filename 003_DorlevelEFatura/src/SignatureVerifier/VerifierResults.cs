using System.Collections.Generic;
using System.Linq;
using Org.BouncyCastle.Asn1;
using Org.BouncyCastle.Asn1.Tsp;
using Org.BouncyCastle.Cms;
using Org.BouncyCastle.X509;

namespace SignatureVerifier
{
    public enum VerificationStatus
    {
        Ok,
        Nok,
        Info
    }

    public class VerificationResult
    {
        public VerificationStatus Status { get; set; }
        public string Label { get; set; }
        public string Message { get; set; }
    }

    public enum SignatureType
    {
        XadEs,
        Oasis
    }

    public static class Delegates
    {
        public delegate void Proc<T1, T2, T3, T4, T5>(T1 arg1, T2 arg2, T3 arg3, T4 arg4, T5 arg5);
    }

    /// <summary>
    /// A signed external file (the verifier names the type in a callback; no file references are resolved).
    /// </summary>
    public class FileDigestReference
    {
    }

    /// <summary>
    /// How the parts of one signature matched.
    /// </summary>
    public class XadesMatch
    {
        public enum state
        {
            Unset,
            OK,
            Error
        }

        public enum code
        {
            Unset,
            OK,
            Error
        }

        public state signatureCoincidence;
        public state externalObjects;
        public state otherObjects;
        public state internalObjects;
        public int externalFoundObjects;
        public bool hasOutReferences;

        /// <summary>
        /// Error is sticky: a later success never clears it, and the first success only lifts Unset
        /// to OK.
        /// </summary>
        public static void AddState(ref state current, bool isOk)
        {
            if (!isOk)
            {
                current = state.Error;
            }
            else if (current == state.Unset)
            {
                current = state.OK;
            }
        }
    }

    /// <summary>
    /// The match of a signer: its signature (error), the signed attributes and the signed data.
    /// </summary>
    public class SignerMatch
    {
        /// <summary>
        /// Stays Unset until SetMatch runs, which tells "not checked" apart from a failed check.
        /// </summary>
        public XadesMatch.code error = XadesMatch.code.Unset;
        public bool matchAttributes;
        public bool matchData;
        public Digest dataDigest;
        public Digest dataDigestCMP;
        public X509Certificate signerCert;
    }

    public class XadesSigner
    {
        private readonly XadesMatch _xmlMatch = new XadesMatch();
        private readonly SignerMatch _match = new SignerMatch();

        public X509Certificate Cert { get; set; }

        public Cms ts { get; set; }

        /// <summary>
        /// Records whether the signature value matched the digest of SignedInfo.
        /// </summary>
        public void SetMatch(bool isOk, Digest computed, Digest signed)
        {
            _match.error = isOk ? XadesMatch.code.OK : XadesMatch.code.Error;
        }

        public XadesMatch getXmlMatch()
        {
            return _xmlMatch;
        }

        public SignerMatch getMatch()
        {
            return _match;
        }

        public string getSignerSubjectDN()
        {
            // Cert must be assigned first, or this throws.
            return Cert.SubjectDN.ToString();
        }

        /// <summary>
        /// The digest of the signed data as the signature holds it.
        /// </summary>
        public Digest getDataDigest()
        {
            return _match.dataDigest;
        }

        /// <summary>
        /// The digest of the signed data as computed from the document.
        /// </summary>
        public Digest getExternalDigest()
        {
            return _match.dataDigestCMP;
        }
    }

    public class TimeStampedDataReference
    {
        public TimeStampedDataReference(byte[] data)
        {
            Data = data;
        }

        public byte[] Data { get; private set; }
    }

    public class CmsSigner
    {
        public SignerMatch match = new SignerMatch();
    }

    /// <summary>
    /// A signature time stamp (RFC 3161 token): its TSTInfo, its signers, and whether it stamps the time-stamped data.
    /// </summary>
    public class Cms
    {
        public TstInfo tinfo;
        public List<CmsSigner> signers = new List<CmsSigner>();
        public bool globalMatch;

        public Cms(CmsSignedData cms, SignatureVerifier verifier, TimeStampedDataReference reference)
        {
            // The encapsulated content of an RFC 3161 token is the DER-encoded TSTInfo.
            tinfo = TstInfo.GetInstance(Asn1Object.FromByteArray((byte[])cms.SignedContent.GetContent()));
            // Rehashes the referenced bytes with the algorithm the token itself names, so the
            // comparison below checks that this token stamps this data.
            var imprint = new Digest(tinfo.MessageImprint.HashAlgorithm.ObjectID.Id);
            imprint.updateBlock(reference.Data);
            bool stampsData = XmlUtilities.CompareArray(imprint.getHash(), tinfo.MessageImprint.GetHashedMessage());

            var certificates = cms.GetCertificates("Collection");
            bool signed = true;
            foreach (SignerInformation signer in cms.GetSignerInfos().GetSigners())
            {
                var cmsSigner = new CmsSigner();
                // The signer's certificate is searched for only among those carried in the token.
                // If none matches, matchData stays false and the token fails.
                cmsSigner.match.signerCert = certificates.GetMatches(signer.SignerID).Cast<X509Certificate>().FirstOrDefault();
                cmsSigner.match.matchData = cmsSigner.match.signerCert != null && signer.Verify(cmsSigner.match.signerCert);
                signed &= cmsSigner.match.matchData;
                signers.Add(cmsSigner);
            }
            // Requires at least one signer, because with no signers the loop leaves signed at
            // true.
            globalMatch = stampsData && signed && signers.Count > 0;
        }
    }
}
