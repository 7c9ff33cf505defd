/*
 * Reads and stores envelope rows of TBLEFATZARF through EFaturaRepository.Execute, with one
 * connection per call. GetEnvelope loads a row's key columns. GetXmlByZarfAndUuid fetches the
 * stored zip, unzips its first file, deserializes it as a StandardBusinessDocument and looks up
 * one package document by UUID. ProcessDocumentWithoutResponse inserts a received envelope
 * together with its zip bytes. Instance is one shared object, and the class keeps no state between
 * calls.
 */
using System;
using System.Linq;
using System.Xml;
using Dorlevel.EFatura.DataObjects;
using Dorlevel.EFatura.DataObjects.Entity;
using Dorlevel.EFatura.Utility;
using EFatura.EFaturaWebService;
using EFatura.Enums;

namespace Dorlevel.EFatura.Envelope
{
    /// <summary>
    /// Reads and writes the envelopes kept in TBLEFATZARF (the envelope's zip in ZARFICERIK).
    /// </summary>
    public class EnvelopeHelper
    {
        public static EnvelopeHelper Instance { get; } = new EnvelopeHelper();

        public TBLEFATZARF GetEnvelope(int aIncKeyNo)
        {
            return EFaturaRepository.Execute("SELECT INCKEYNO, SUBE_KODU, TIP, ZARFTIP FROM TBLEFATZARF WHERE INCKEYNO = @inckeyno", command =>
            {
                command.Parameters.AddWithValue("@inckeyno", aIncKeyNo);
                using (var reader = command.ExecuteReader())
                {
                    // Null when no row matches; only the first row is read.
                    return !reader.Read() ? null : new TBLEFATZARF
                    {
                        INCKEYNO = Convert.ToInt32(reader[0]),
                        SUBE_KODU = Convert.ToInt16(reader[1]),
                        TIP = Convert.ToInt16(reader[2]),
                        ZARFTIP = Convert.ToInt16(reader[3])
                    };
                }
            });
        }

        /// <summary>
        /// The XML of the document with that UUID in the envelope's package.
        /// </summary>
        public string GetXmlByZarfAndUuid(TBLEFATZARF aZarf, string aUuid)
        {
            // Only aZarf.INCKEYNO is used, so an entity from GetEnvelope, which does not load
            // ZARFICERIK, is enough; the zip is fetched by this separate query.
            byte[] zip = EFaturaRepository.Execute("SELECT ZARFICERIK FROM TBLEFATZARF WHERE INCKEYNO = @inckeyno", command =>
            {
                command.Parameters.AddWithValue("@inckeyno", aZarf.INCKEYNO);
                // The as cast turns both a missing row (null) and a NULL column (DBNull) into
                // null, and both lead to the null return below.
                return command.ExecuteScalar() as byte[];
            });
            if (zip == null)
            {
                return null;
            }
            // ZipOperations.Extract reads only the archive's first entry, as UTF-8 text.
            var envelope = (StandardBusinessDocument)Serialization.DeSerializeObject(ZipOperations.Extract(zip), typeof(StandardBusinessDocument));
            // Searches the raw items of every Elements entry for the first whose direct child with
            // local name UUID has text equal to aUuid, whatever its namespace; returns that
            // element's XML, or null when none matches.
            return envelope.Package.Elements.SelectMany(e => e.ElementList.Items)
                .FirstOrDefault(e => e.SelectSingleNode("*[local-name()='UUID']")?.InnerText == aUuid)?.OuterXml;
        }

        /// <summary>
        /// Records a received envelope with its state.
        /// </summary>
        public void ProcessDocumentWithoutResponse(documentType aDocument, short aSubeKodu, string aOldData, DateTime aTarih, StateCodeType aDurum, int aTip)
        {
            // Stores the document's fileName as the envelope ID, the state enum as its integer
            // value and the raw zip bytes from binaryData.
            EFaturaRepository.Execute("INSERT INTO TBLEFATZARF (ZARFID, SUBE_KODU, TIP, TARIH, DURUM, ZARFICERIK) VALUES (@zarfid, @sube, @tip, @tarih, @durum, @icerik)", command =>
            {
                command.Parameters.AddWithValue("@zarfid", aDocument.fileName);
                command.Parameters.AddWithValue("@sube", aSubeKodu);
                command.Parameters.AddWithValue("@tip", aTip);
                command.Parameters.AddWithValue("@tarih", aTarih);
                command.Parameters.AddWithValue("@durum", (int)aDurum);
                command.Parameters.AddWithValue("@icerik", aDocument.binaryData.Value);
                return command.ExecuteNonQuery();
            });
        }
    }
}
