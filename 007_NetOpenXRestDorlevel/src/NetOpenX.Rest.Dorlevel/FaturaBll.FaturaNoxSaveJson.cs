/*
 * Turns the save options of an ItemSlips invoice into a hand-built JSON object and appends it to a
 * StringBuilder that the caller supplies. GetFaturaNoxSaveJSon writes the top-level option entries
 * first. It then adds an optional nested EIrsEkBilgi object and an optional nested HalFaturasiEk
 * object built from HalFaturaMasraflari, and each nested object has its own guard. Every entry is
 * written as a quoted string followed by a comma, and RemoveLastCharIsComma is called before each
 * closing brace to deal with that trailing comma. The method returns nothing, so the caller reads
 * the finished text from the same builder, which still holds whatever it held before the call.
 */
using NetOpenX.Rest.Utils;
using NetOpenX.Rest.Core;
using Enums = NetOpenX.Rest.Model.Enums;
using System;
using System.Linq;
using System.Text;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using NetOpenX.Rest.Model.NetOpenX;

namespace NetOpenX.Rest.Dorlevel
{
    public partial class FaturaBll : BaseBll<ItemSlips>, IBaseBll<ItemSlips>
    {


        /// <summary>
        /// Appends one JSON object to tmpSb without clearing it, so the caller must pass an empty
        /// builder or one positioned where an object value belongs. Neither pData nor pData.FatUst
        /// is null-checked, so both must be non-null. A null FatUst fails at the EIrsaliye check,
        /// after the top-level options have already been appended, which leaves a partly built
        /// object in tmpSb.
        /// </summary>
        private void GetFaturaNoxSaveJSon(StringBuilder tmpSb, ItemSlips pData)

        {
            // Opens the outer object. The single brace at the end closes it once the trailing
            // comma has been trimmed.
            tmpSb.Append("{");

            // Seri is the only option entry with no guard, so the outer object always has at least
            // this entry and the unconditional EPostaGonderilsin entry. Like every free-text value
            // here, it goes through EscapeJsonText, while flag and numeric values are appended as
            // their ToString() produces them.
            tmpSb.Append("\"Seri\":\"");
            tmpSb.Append(EscapeJsonText(pData.Seri));
            tmpSb.Append("\",");
            // Each nullable option has the same shape: it is skipped entirely when null, and
            // otherwise written as "Name":"value" with a trailing comma. The value is quoted even
            // when it is not text. Leaving an option null therefore omits its key rather than
            // sending a default value.
            if (pData.TransactSupport != null)
            {
                tmpSb.Append("\"TransactSupport\":\"");
                // .Value is reached only after the null check above. The text comes from the value
                // type's own ToString(), which for a bool is True or False with a capital letter,
                // placed inside quotes rather than written as a JSON literal.
                tmpSb.Append((pData.TransactSupport).Value.ToString());
                tmpSb.Append("\",");
            }
            if (pData.MuhasebelesmisBelge != null)
            {
                tmpSb.Append("\"MuhasebelesmisBelge\":\"");
                tmpSb.Append((pData.MuhasebelesmisBelge).Value.ToString());
                tmpSb.Append("\",");
            }

            if (pData.FaturaTip != null)
            {
                tmpSb.Append("\"FaturaTip\":\"");
                // The enum is cast to int before ToString(), so the entry carries the numeric
                // member value rather than the member name. For example, a member whose underlying
                // value is 3 is written as "FaturaTip":"3".
                tmpSb.Append(((int)pData.FaturaTip.Value).ToString());
                tmpSb.Append("\",");
            }

            if (pData.SonNumaraYazilsin != null)
            {
                tmpSb.Append("\"SonNumaraYazilsin\":\"");
                tmpSb.Append((pData.SonNumaraYazilsin).Value.ToString());
                tmpSb.Append("\",");
            }
            if (pData.OtoIskontoGetir != null)
            {
                tmpSb.Append("\"OtoIskontoGetir\":\"");
                tmpSb.Append((pData.OtoIskontoGetir).Value.ToString());
                tmpSb.Append("\",");
            }
            if (pData.KosulluHesapla != null)
            {
                tmpSb.Append("\"KosulluHesapla\":\"");
                tmpSb.Append((pData.KosulluHesapla).Value.ToString());
                tmpSb.Append("\",");
            }
            if (pData.SeriliHesapla != null)
            {
                tmpSb.Append("\"SeriliHesapla\":\"");
                tmpSb.Append((pData.SeriliHesapla).Value.ToString());
                tmpSb.Append("\",");
            }
            if (pData.FiyatSistemineGoreHesapla != null)
            {
                tmpSb.Append("\"FiyatSistemineGoreHesapla\":\"");
                tmpSb.Append((pData.FiyatSistemineGoreHesapla).Value.ToString());
                tmpSb.Append("\",");
            }
            if (pData.StokKartinaGoreHesapla != null)
            {
                tmpSb.Append("\"StokKartinaGoreHesapla\":\"");
                tmpSb.Append((pData.StokKartinaGoreHesapla).Value.ToString());
                tmpSb.Append("\",");
            }
            if (pData.OtoVadeGunGetir != null)
            {
                tmpSb.Append("\"OtoVadeGunGetir\":\"");
                tmpSb.Append((pData.OtoVadeGunGetir).Value.ToString());
                tmpSb.Append("\",");
            }
            if (pData.OtomatikIslemTipiGetir != null)
            {
                tmpSb.Append("\"OtomatikIslemTipiGetir\":\"");
                tmpSb.Append((pData.OtomatikIslemTipiGetir).Value.ToString());
                tmpSb.Append("\",");
            }
            if (pData.OtomatikOdemeKoduGetir != null)
            {
                tmpSb.Append("\"OtomatikOdemeKoduGetir\":\"");
                tmpSb.Append((pData.OtomatikOdemeKoduGetir).Value.ToString());
                tmpSb.Append("\",");
            }
            if (pData.MaliyetTipineGoreHesapla != null)
            {
                tmpSb.Append("\"MaliyetTipineGoreHesapla\":\"");
                tmpSb.Append((pData.MaliyetTipineGoreHesapla).Value.ToString());
                tmpSb.Append("\",");
            }
            if (pData.OtomatikCevrimYapilsin != null)
            {
                tmpSb.Append("\"OtomatikCevrimYapilsin\":\"");
                tmpSb.Append((pData.OtomatikCevrimYapilsin).Value.ToString());
                tmpSb.Append("\",");
            }
            if (pData.KayitliNumaraOtomatikGuncellensin != null)
            {
                tmpSb.Append("\"KayitliNumaraOtomatikGuncellensin\":\"");
                tmpSb.Append((pData.KayitliNumaraOtomatikGuncellensin).Value.ToString());
                tmpSb.Append("\",");
            }
            // Siralama is text, so it is guarded by the isAssigned extension rather than a null
            // check and is escaped like Seri. Whether a value counts as assigned is decided by
            // that helper.
            if (pData.Siralama.isAssigned())
            {
                tmpSb.Append("\"Siralama\":\"");
                tmpSb.Append(EscapeJsonText(pData.Siralama));
                tmpSb.Append("\",");
            }
            //EPostaGonderilsin
            tmpSb.Append("\"EPostaGonderilsin\":\"false\",");
            // The EPostaGonderilsin entry just above is written with the literal "false" whatever
            // pData holds, so nothing in pData can change it in this method.
            if (pData.OtoNakliyeKatSayisiGetir != null)
            {
                tmpSb.Append("\"OtoNakliyeKatSayisiGetir\":\"");
                tmpSb.Append((pData.OtoNakliyeKatSayisiGetir).Value.ToString());
                tmpSb.Append("\",");
            }

            if (pData.OtoBolgeFarkIskGetir != null)
            {
                tmpSb.Append("\"OtoBolgeFarkIskGetir\":\"");
                tmpSb.Append((pData.OtoBolgeFarkIskGetir).Value.ToString());
                tmpSb.Append("\",");
            }

            if (pData.RiskKontrol != null)
            {
                tmpSb.Append("\"RiskKontrol\":\"");
                tmpSb.Append((pData.RiskKontrol).Value.ToString());
                tmpSb.Append("\",");
            }
            if (pData.TahsilatKayitKullan != null)
            {
                tmpSb.Append("\"TahsilatKayitKullan\":\"");
                tmpSb.Append((pData.TahsilatKayitKullan).Value.ToString());
                tmpSb.Append("\",");
            }

            if (pData.AcikBelgeTahsilat != null)
            {
                tmpSb.Append("\"AcikBelgeTahsilat\":\"");
                tmpSb.Append((pData.AcikBelgeTahsilat).Value.ToString());
                tmpSb.Append("\",");
            }
            if (pData.BaglantiKontrol != null)
            {
                tmpSb.Append("\"BaglantiKontrol\":\"");
                tmpSb.Append((pData.BaglantiKontrol).Value.ToString());
                tmpSb.Append("\",");
            }

            if (pData.FaturaOtvTevkifatHesaplansin != null)
            {
                tmpSb.Append("\"FaturaOtvTevkifatHesaplansin\":\"");
                tmpSb.Append((pData.FaturaOtvTevkifatHesaplansin).Value.ToString());
                tmpSb.Append("\",");
            }

            if (pData.YuklemeGunuHesapla != null)
            {
                tmpSb.Append("\"YuklemeGunuHesapla\":\"");
                tmpSb.Append((pData.YuklemeGunuHesapla).Value.ToString());
                tmpSb.Append("\",");
            }


            // From here on pData.FatUst is read directly. EIrsaliye is copied from the header into
            // the top level of the request, and the same value later decides whether the
            // EIrsEkBilgi block is written.
            if (pData.FatUst.EIrsaliye != null)
            {
                tmpSb.Append("\"EIrsaliye\":\"");
                tmpSb.Append((pData.FatUst.EIrsaliye).Value.ToString());
                tmpSb.Append("\",");
            }

            // KasayaIslenmesin is sent only when it is non-null and the header type is
            // EAkaryakitFatura. For any other invoice type a non-null value is dropped without
            // notice, so setting it has no effect on the output.
            if (pData.KasayaIslenmesin != null)
            {
                if (pData.FatUst.TIPI == Enums.JTFaturaTipi.EAkaryakitFatura)
                {
                    tmpSb.Append("\"KasayaIslenmesin\":\"");
                    tmpSb.Append((pData.KasayaIslenmesin).Value.ToString());
                    tmpSb.Append("\",");
                }
            }
            //EIrsaliye göre kontrol et
            if (pData.FatUst.EIrsaliye == true && pData.EIrsEkBilgi.isAssigned())
            {
                // This block is reached only when FatUst.EIrsaliye is exactly true, because the
                // nullable comparison treats both null and false as no, and when EIrsEkBilgi
                // passes isAssigned. If EIrsaliye is true but EIrsEkBilgi is not assigned, the
                // EIrsaliye entry is still sent but this block is not. The nested entries follow
                // the same guarded, escaped, comma-terminated pattern as the top level.
                tmpSb.Append("\"EIrsEkBilgi\": {");


                // Text fields of the block are guarded by isAssigned like Siralama, so a field
                // that fails the check is left out of the nested object rather than sent as an
                // empty string.
                if (pData.EIrsEkBilgi.PLAKA.isAssigned())
                {
                    tmpSb.Append("\"PLAKA\":\"");
                    tmpSb.Append(EscapeJsonText(pData.EIrsEkBilgi.PLAKA));
                    tmpSb.Append("\",");
                }
                if (pData.EIrsEkBilgi.TASIYICIVKN.isAssigned())
                {
                    tmpSb.Append("\"TASIYICIVKN\":\"");
                    tmpSb.Append(EscapeJsonText(pData.EIrsEkBilgi.TASIYICIVKN));
                    tmpSb.Append("\",");
                }
                if (pData.EIrsEkBilgi.TASIYICIADI.isAssigned())
                {
                    tmpSb.Append("\"TASIYICIADI\":\"");
                    tmpSb.Append(EscapeJsonText(pData.EIrsEkBilgi.TASIYICIADI));
                    tmpSb.Append("\",");
                }
                if (pData.EIrsEkBilgi.TASIYICIILCE.isAssigned())
                {
                    tmpSb.Append("\"TASIYICIILCE\":\"");
                    tmpSb.Append(EscapeJsonText(pData.EIrsEkBilgi.TASIYICIILCE));
                    tmpSb.Append("\",");
                }
                if (pData.EIrsEkBilgi.TASIYICIIL.isAssigned())
                {
                    tmpSb.Append("\"TASIYICIIL\":\"");
                    tmpSb.Append(EscapeJsonText(pData.EIrsEkBilgi.TASIYICIIL));
                    tmpSb.Append("\",");
                }
                if (pData.EIrsEkBilgi.TASIYICIULKE.isAssigned())
                {
                    tmpSb.Append("\"TASIYICIULKE\":\"");
                    tmpSb.Append(EscapeJsonText(pData.EIrsEkBilgi.TASIYICIULKE));
                    tmpSb.Append("\",");
                }

                if (pData.EIrsEkBilgi.TASIYICIPOSTAKODU.isAssigned())
                {
                    tmpSb.Append("\"TASIYICIPOSTAKODU\":\"");
                    tmpSb.Append(EscapeJsonText(pData.EIrsEkBilgi.TASIYICIPOSTAKODU));
                    tmpSb.Append("\",");
                }

                // Up to three drivers are described by parallel ADI, SOYADI, ACIKLAMA and TCKN
                // fields. Each field is checked on its own, so a driver can be sent with only some
                // of its fields present.
                if (pData.EIrsEkBilgi.SOFOR1ADI.isAssigned())
                {
                    tmpSb.Append("\"SOFOR1ADI\":\"");
                    tmpSb.Append(EscapeJsonText(pData.EIrsEkBilgi.SOFOR1ADI));
                    tmpSb.Append("\",");
                }
                if (pData.EIrsEkBilgi.SOFOR1SOYADI.isAssigned())
                {
                    tmpSb.Append("\"SOFOR1SOYADI\":\"");
                    tmpSb.Append(EscapeJsonText(pData.EIrsEkBilgi.SOFOR1SOYADI));
                    tmpSb.Append("\",");
                }
                if (pData.EIrsEkBilgi.SOFOR1ACIKLAMA.isAssigned())
                {
                    tmpSb.Append("\"SOFOR1ACIKLAMA\":\"");
                    tmpSb.Append(EscapeJsonText(pData.EIrsEkBilgi.SOFOR1ACIKLAMA));
                    tmpSb.Append("\",");
                }
                if (pData.EIrsEkBilgi.SOFOR1TCKN.isAssigned())
                {
                    tmpSb.Append("\"SOFOR1TCKN\":\"");
                    tmpSb.Append(EscapeJsonText(pData.EIrsEkBilgi.SOFOR1TCKN));
                    tmpSb.Append("\",");
                }
                if (pData.EIrsEkBilgi.SOFOR2ADI.isAssigned())
                {
                    tmpSb.Append("\"SOFOR2ADI\":\"");
                    tmpSb.Append(EscapeJsonText(pData.EIrsEkBilgi.SOFOR2ADI));
                    tmpSb.Append("\",");
                }
                if (pData.EIrsEkBilgi.SOFOR2SOYADI.isAssigned())
                {
                    tmpSb.Append("\"SOFOR2SOYADI\":\"");
                    tmpSb.Append(EscapeJsonText(pData.EIrsEkBilgi.SOFOR2SOYADI));
                    tmpSb.Append("\",");
                }
                if (pData.EIrsEkBilgi.SOFOR2ACIKLAMA.isAssigned())
                {
                    tmpSb.Append("\"SOFOR2ACIKLAMA\":\"");
                    tmpSb.Append(EscapeJsonText(pData.EIrsEkBilgi.SOFOR2ACIKLAMA));
                    tmpSb.Append("\",");
                }
                if (pData.EIrsEkBilgi.SOFOR2TCKN.isAssigned())
                {
                    tmpSb.Append("\"SOFOR2TCKN\":\"");
                    tmpSb.Append(EscapeJsonText(pData.EIrsEkBilgi.SOFOR2TCKN));
                    tmpSb.Append("\",");
                }
                if (pData.EIrsEkBilgi.SOFOR3ADI.isAssigned())
                {
                    tmpSb.Append("\"SOFOR3ADI\":\"");
                    tmpSb.Append(EscapeJsonText(pData.EIrsEkBilgi.SOFOR3ADI));
                    tmpSb.Append("\",");
                }
                if (pData.EIrsEkBilgi.SOFOR3SOYADI.isAssigned())
                {
                    tmpSb.Append("\"SOFOR3SOYADI\":\"");
                    tmpSb.Append(EscapeJsonText(pData.EIrsEkBilgi.SOFOR3SOYADI));
                    tmpSb.Append("\",");
                }
                if (pData.EIrsEkBilgi.SOFOR3ACIKLAMA.isAssigned())
                {
                    tmpSb.Append("\"SOFOR3ACIKLAMA\":\"");
                    tmpSb.Append(EscapeJsonText(pData.EIrsEkBilgi.SOFOR3ACIKLAMA));
                    tmpSb.Append("\",");
                }
                if (pData.EIrsEkBilgi.SOFOR3TCKN.isAssigned())
                {
                    tmpSb.Append("\"SOFOR3TCKN\":\"");
                    tmpSb.Append(EscapeJsonText(pData.EIrsEkBilgi.SOFOR3TCKN));
                    tmpSb.Append("\",");
                }
                // SEVKTAR and MATBUTARIH are the only dates in the request. They are sent as OLE
                // Automation numbers rather than date strings: a day count with the time of day as
                // a fraction, so noon adds 0.5 to the whole-day value.
                if (pData.EIrsEkBilgi.SEVKTAR != null)
                {
                    // ToOADate throws OverflowException for a value that cannot be expressed as an
                    // OA date. In that case the catch appends the SEVKTAR key with
                    // DateTime.MinValue's OA value, which is 0, so the fallback needs no culture
                    // and plain ToString() is enough.
                    try
                    {

                        tmpSb.Append("\"SEVKTAR\":\"");
                        // InvariantCulture keeps the decimal separator a period. Under a culture
                        // that uses a comma, plain ToString() would write 1,5 instead of 1.5.
                        tmpSb.Append(pData.EIrsEkBilgi.SEVKTAR.Value.ToOADate().ToString(System.Globalization.CultureInfo.InvariantCulture));
                        tmpSb.Append("\",");
                    }
                    catch
                    {
                        tmpSb.Append("\"SEVKTAR\":\"");
                        tmpSb.Append((DateTime.MinValue).ToOADate().ToString());
                        tmpSb.Append("\",");
                    }
                }

                // The three DORSEPLAKA fields are independent as well. A gap, such as DORSEPLAKA2
                // unassigned while DORSEPLAKA3 is assigned, is sent as it stands, with no
                // renumbering.
                if (pData.EIrsEkBilgi.DORSEPLAKA1.isAssigned())
                {
                    tmpSb.Append("\"DORSEPLAKA1\":\"");
                    tmpSb.Append(EscapeJsonText(pData.EIrsEkBilgi.DORSEPLAKA1));
                    tmpSb.Append("\",");
                }
                if (pData.EIrsEkBilgi.DORSEPLAKA2.isAssigned())
                {
                    tmpSb.Append("\"DORSEPLAKA2\":\"");
                    tmpSb.Append(EscapeJsonText(pData.EIrsEkBilgi.DORSEPLAKA2));
                    tmpSb.Append("\",");
                }
                if (pData.EIrsEkBilgi.DORSEPLAKA3.isAssigned())
                {
                    tmpSb.Append("\"DORSEPLAKA3\":\"");
                    tmpSb.Append(EscapeJsonText(pData.EIrsEkBilgi.DORSEPLAKA3));
                    tmpSb.Append("\",");
                }

                if (pData.EIrsEkBilgi.MATBUNO.isAssigned())
                {
                    tmpSb.Append("\"MATBUNO\":\"");
                    tmpSb.Append(EscapeJsonText(pData.EIrsEkBilgi.MATBUNO));
                    tmpSb.Append("\",");
                }

                // MATBUTARIH uses the same OA conversion, the same invariant formatting and the
                // same fallback to 0 as SEVKTAR.
                if (pData.EIrsEkBilgi.MATBUTARIH != null)
                {

                    try
                    {
                        tmpSb.Append("\"MATBUTARIH\":\"");
                        tmpSb.Append(pData.EIrsEkBilgi.MATBUTARIH.Value.ToOADate().ToString(System.Globalization.CultureInfo.InvariantCulture));
                        tmpSb.Append("\",");
                    }
                    catch
                    {
                        tmpSb.Append("\"MATBUTARIH\":\"");
                        tmpSb.Append((DateTime.MinValue).ToOADate().ToString());
                        tmpSb.Append("\",");
                    }
                }
                if (pData.EIrsEkBilgi.MATBUKULLANILSIN != null)
                {
                    tmpSb.Append("\"MATBUKULLANILSIN\":\"");
                    // Unlike the other non-text values, this one is passed straight to
                    // StringBuilder.Append without ToString(). The Append overload chosen for the
                    // value's type produces the text, which for a bool is the same True/False that
                    // ToString() gives.
                    tmpSb.Append(pData.EIrsEkBilgi.MATBUKULLANILSIN.Value);
                    tmpSb.Append("\",");

                }


                // Every entry in this block ends with a comma, so the block passes through
                // RemoveLastCharIsComma before the nested object closes. The closing "}," then
                // leaves a comma for the outer trim to handle if nothing follows the block.
                RemoveLastCharIsComma(tmpSb);

                tmpSb.Append("},");




            }

            //Hal fatura ayarlarını gönder
            if (pData.HalFaturaMasraflari.isAssigned())
            {
                // This block is written whenever HalFaturaMasraflari passes isAssigned, regardless
                // of the invoice type or EIrsaliye, so a request can carry both nested blocks.
                // Entries are checked one by one, and a null amount is omitted rather than sent as
                // zero.
                tmpSb.Append("\"HalFaturasiEk\": {");

                if (pData.HalFaturaMasraflari.HKSKOMISYONORAN != null)
                {
                    tmpSb.Append("\"HKSKOMISYONORAN\":\"");
                    // Numbers in this block go through GetDoubleStrForJson instead of ToString().
                    // The result is still wrapped in quotes, so every rate and amount reaches the
                    // receiver as a JSON string.
                    tmpSb.Append((pData.HalFaturaMasraflari.HKSKOMISYONORAN).GetDoubleStrForJson());
                    tmpSb.Append("\",");
                }
                if (pData.HalFaturaMasraflari.HKSKOMISYONKDVORAN != null)
                {
                    tmpSb.Append("\"HKSKOMISYONKDVORAN\":\"");
                    tmpSb.Append((pData.HalFaturaMasraflari.HKSKOMISYONKDVORAN).GetDoubleStrForJson());
                    tmpSb.Append("\",");
                }
                if (pData.HalFaturaMasraflari.HKSKOMISYONTUTAR != null)
                {
                    tmpSb.Append("\"HKSKOMISYONTUTAR\":\"");
                    tmpSb.Append((pData.HalFaturaMasraflari.HKSKOMISYONTUTAR).GetDoubleStrForJson());
                    tmpSb.Append("\",");
                }

                if (pData.HalFaturaMasraflari.HKSKOMISYONKDVTUTAR != null)
                {
                    tmpSb.Append("\"HKSKOMISYONKDVTUTAR\":\"");
                    tmpSb.Append((pData.HalFaturaMasraflari.HKSKOMISYONKDVTUTAR).GetDoubleStrForJson());
                    tmpSb.Append("\",");
                }

                // The entries repeat one pattern per charge: a base entry, its KDVORAN, its TUTAR
                // and its KDVTUTAR, each emitted only when non-null. Some charges name the base
                // entry without ORAN. This method computes none of them from the others, so
                // whatever the caller set is sent unchanged and unchecked against its partners.
                if (pData.HalFaturaMasraflari.HKSNAVLUNORAN != null)
                {
                    tmpSb.Append("\"HKSNAVLUNORAN\":\"");
                    tmpSb.Append((pData.HalFaturaMasraflari.HKSNAVLUNORAN).GetDoubleStrForJson());
                    tmpSb.Append("\",");
                }
                if (pData.HalFaturaMasraflari.HKSNAVLUNKDVORAN != null)
                {
                    tmpSb.Append("\"HKSNAVLUNKDVORAN\":\"");
                    tmpSb.Append((pData.HalFaturaMasraflari.HKSNAVLUNKDVORAN).GetDoubleStrForJson());
                    tmpSb.Append("\",");
                }
                if (pData.HalFaturaMasraflari.HKSNAVLUNTUTAR != null)
                {
                    tmpSb.Append("\"HKSNAVLUNTUTAR\":\"");
                    tmpSb.Append((pData.HalFaturaMasraflari.HKSNAVLUNTUTAR).GetDoubleStrForJson());
                    tmpSb.Append("\",");
                }


                if (pData.HalFaturaMasraflari.HKSNAVLUNKDVTUTAR != null)
                {
                    tmpSb.Append("\"HKSNAVLUNKDVTUTAR\":\"");
                    tmpSb.Append((pData.HalFaturaMasraflari.HKSNAVLUNKDVTUTAR).GetDoubleStrForJson());
                    tmpSb.Append("\",");
                }

                if (pData.HalFaturaMasraflari.HKSHAMMALIYEORAN != null)
                {
                    tmpSb.Append("\"HKSHAMMALIYEORAN\":\"");
                    tmpSb.Append((pData.HalFaturaMasraflari.HKSHAMMALIYEORAN).GetDoubleStrForJson());
                    tmpSb.Append("\",");
                }


                if (pData.HalFaturaMasraflari.HKSHAMMALIYEKDVORAN != null)
                {
                    tmpSb.Append("\"HKSHAMMALIYEKDVORAN\":\"");
                    tmpSb.Append((pData.HalFaturaMasraflari.HKSHAMMALIYEKDVORAN).GetDoubleStrForJson());
                    tmpSb.Append("\",");
                }


                if (pData.HalFaturaMasraflari.HKSHAMMALIYETUTAR != null)
                {
                    tmpSb.Append("\"HKSHAMMALIYETUTAR\":\"");
                    tmpSb.Append((pData.HalFaturaMasraflari.HKSHAMMALIYETUTAR).GetDoubleStrForJson());
                    tmpSb.Append("\",");
                }

                if (pData.HalFaturaMasraflari.HKSHAMMALIYEKDVTUTAR != null)
                {
                    tmpSb.Append("\"HKSHAMMALIYEKDVTUTAR\":\"");
                    tmpSb.Append((pData.HalFaturaMasraflari.HKSHAMMALIYEKDVTUTAR).GetDoubleStrForJson());
                    tmpSb.Append("\",");
                }


                if (pData.HalFaturaMasraflari.HKSGELIRVERGORAN != null)
                {
                    tmpSb.Append("\"HKSGELIRVERGORAN\":\"");
                    tmpSb.Append((pData.HalFaturaMasraflari.HKSGELIRVERGORAN).GetDoubleStrForJson());
                    tmpSb.Append("\",");
                }




                if (pData.HalFaturaMasraflari.HKSGELIRVERKDVORAN != null)
                {
                    tmpSb.Append("\"HKSGELIRVERKDVORAN\":\"");
                    tmpSb.Append((pData.HalFaturaMasraflari.HKSGELIRVERKDVORAN).GetDoubleStrForJson());
                    tmpSb.Append("\",");
                }


                if (pData.HalFaturaMasraflari.HKSGELIRVERTUTAR != null)
                {
                    tmpSb.Append("\"HKSGELIRVERTUTAR\":\"");
                    tmpSb.Append((pData.HalFaturaMasraflari.HKSGELIRVERTUTAR).GetDoubleStrForJson());
                    tmpSb.Append("\",");
                }

                if (pData.HalFaturaMasraflari.HKSGELIRVERKDVTUTAR != null)
                {
                    tmpSb.Append("\"HKSGELIRVERKDVTUTAR\":\"");
                    tmpSb.Append((pData.HalFaturaMasraflari.HKSGELIRVERKDVTUTAR).GetDoubleStrForJson());
                    tmpSb.Append("\",");
                }

                if (pData.HalFaturaMasraflari.HKSBAGTEVGORAN != null)
                {
                    tmpSb.Append("\"HKSBAGTEVGORAN\":\"");
                    tmpSb.Append((pData.HalFaturaMasraflari.HKSBAGTEVGORAN).GetDoubleStrForJson());
                    tmpSb.Append("\",");
                }




                if (pData.HalFaturaMasraflari.HKSBAGTEVKDVORAN != null)
                {
                    tmpSb.Append("\"HKSBAGTEVKDVORAN\":\"");
                    tmpSb.Append((pData.HalFaturaMasraflari.HKSBAGTEVKDVORAN).GetDoubleStrForJson());
                    tmpSb.Append("\",");
                }


                if (pData.HalFaturaMasraflari.HKSBAGTEVTUTAR != null)
                {
                    tmpSb.Append("\"HKSBAGTEVTUTAR\":\"");
                    tmpSb.Append((pData.HalFaturaMasraflari.HKSBAGTEVTUTAR).GetDoubleStrForJson());
                    tmpSb.Append("\",");
                }

                if (pData.HalFaturaMasraflari.HKSBAGTEVKDVTUTAR != null)
                {
                    tmpSb.Append("\"HKSBAGTEVKDVTUTAR\":\"");
                    tmpSb.Append((pData.HalFaturaMasraflari.HKSBAGTEVKDVTUTAR).GetDoubleStrForJson());
                    tmpSb.Append("\",");
                }


                if (pData.HalFaturaMasraflari.HKSRUSUMORAN != null)
                {
                    tmpSb.Append("\"HKSRUSUMORAN\":\"");
                    tmpSb.Append((pData.HalFaturaMasraflari.HKSRUSUMORAN).GetDoubleStrForJson());
                    tmpSb.Append("\",");
                }




                if (pData.HalFaturaMasraflari.HKSRUSUMKDVORAN != null)
                {
                    tmpSb.Append("\"HKSRUSUMKDVORAN\":\"");
                    tmpSb.Append((pData.HalFaturaMasraflari.HKSRUSUMKDVORAN).GetDoubleStrForJson());
                    tmpSb.Append("\",");
                }

                if (pData.HalFaturaMasraflari.HKSRUSUMTUTAR != null)
                {
                    tmpSb.Append("\"HKSRUSUMTUTAR\":\"");
                    tmpSb.Append((pData.HalFaturaMasraflari.HKSRUSUMTUTAR).GetDoubleStrForJson());
                    tmpSb.Append("\",");
                }

                if (pData.HalFaturaMasraflari.HKSRUSUMKDVTUTAR != null)
                {
                    tmpSb.Append("\"HKSRUSUMKDVTUTAR\":\"");
                    tmpSb.Append((pData.HalFaturaMasraflari.HKSRUSUMKDVTUTAR).GetDoubleStrForJson());
                    tmpSb.Append("\",");
                }


                if (pData.HalFaturaMasraflari.HKSTICBORSASI != null)
                {
                    tmpSb.Append("\"HKSTICBORSASI\":\"");
                    tmpSb.Append((pData.HalFaturaMasraflari.HKSTICBORSASI).GetDoubleStrForJson());
                    tmpSb.Append("\",");
                }



                if (pData.HalFaturaMasraflari.HKSTICBORSASIKDVORAN != null)
                {
                    tmpSb.Append("\"HKSTICBORSASIKDVORAN\":\"");
                    tmpSb.Append((pData.HalFaturaMasraflari.HKSTICBORSASIKDVORAN).GetDoubleStrForJson());
                    tmpSb.Append("\",");
                }


                if (pData.HalFaturaMasraflari.HKSTICBORSASITUTAR != null)
                {
                    tmpSb.Append("\"HKSTICBORSASITUTAR\":\"");
                    tmpSb.Append((pData.HalFaturaMasraflari.HKSTICBORSASITUTAR).GetDoubleStrForJson());
                    tmpSb.Append("\",");
                }

                if (pData.HalFaturaMasraflari.HKSTICBORSASIKDVTUTAR != null)
                {
                    tmpSb.Append("\"HKSTICBORSASIKDVTUTAR\":\"");
                    tmpSb.Append((pData.HalFaturaMasraflari.HKSTICBORSASIKDVTUTAR).GetDoubleStrForJson());
                    tmpSb.Append("\",");
                }

                if (pData.HalFaturaMasraflari.HKSMILLISAVUNMAFON != null)
                {
                    tmpSb.Append("\"HKSMILLISAVUNMAFON\":\"");
                    tmpSb.Append((pData.HalFaturaMasraflari.HKSMILLISAVUNMAFON).GetDoubleStrForJson());
                    tmpSb.Append("\",");
                }



                if (pData.HalFaturaMasraflari.HKSMILLISAVUNMAFONKDVORAN != null)
                {
                    tmpSb.Append("\"HKSMILLISAVUNMAFONKDVORAN\":\"");
                    tmpSb.Append((pData.HalFaturaMasraflari.HKSMILLISAVUNMAFONKDVORAN).GetDoubleStrForJson());
                    tmpSb.Append("\",");
                }


                if (pData.HalFaturaMasraflari.HKSMILLISAVUNMAFONTUTAR != null)
                {
                    tmpSb.Append("\"HKSMILLISAVUNMAFONTUTAR\":\"");
                    tmpSb.Append((pData.HalFaturaMasraflari.HKSMILLISAVUNMAFONTUTAR).GetDoubleStrForJson());
                    tmpSb.Append("\",");
                }

                if (pData.HalFaturaMasraflari.HKSMILLISAVUNMAFONKDVTUTAR != null)
                {
                    tmpSb.Append("\"HKSMILLISAVUNMAFONKDVTUTAR\":\"");
                    tmpSb.Append((pData.HalFaturaMasraflari.HKSMILLISAVUNMAFONKDVTUTAR).GetDoubleStrForJson());
                    tmpSb.Append("\",");
                }

                if (pData.HalFaturaMasraflari.HKSNAKLIYE != null)
                {
                    tmpSb.Append("\"HKSNAKLIYE\":\"");
                    tmpSb.Append((pData.HalFaturaMasraflari.HKSNAKLIYE).GetDoubleStrForJson());
                    tmpSb.Append("\",");
                }



                if (pData.HalFaturaMasraflari.HKSNAKLIYEKDVORAN != null)
                {
                    tmpSb.Append("\"HKSNAKLIYEKDVORAN\":\"");
                    tmpSb.Append((pData.HalFaturaMasraflari.HKSNAKLIYEKDVORAN).GetDoubleStrForJson());
                    tmpSb.Append("\",");
                }

                if (pData.HalFaturaMasraflari.HKSNAKLIYETUTAR != null)
                {
                    tmpSb.Append("\"HKSNAKLIYETUTAR\":\"");
                    tmpSb.Append((pData.HalFaturaMasraflari.HKSNAKLIYETUTAR).GetDoubleStrForJson());
                    tmpSb.Append("\",");
                }

                if (pData.HalFaturaMasraflari.HKSNAKLIYEKDVTUTAR != null)
                {
                    tmpSb.Append("\"HKSNAKLIYEKDVTUTAR\":\"");
                    tmpSb.Append((pData.HalFaturaMasraflari.HKSNAKLIYEKDVTUTAR).GetDoubleStrForJson());
                    tmpSb.Append("\",");
                }


                if (pData.HalFaturaMasraflari.HKSDIGERFON != null)
                {
                    tmpSb.Append("\"HKSDIGERFON\":\"");
                    tmpSb.Append((pData.HalFaturaMasraflari.HKSDIGERFON).GetDoubleStrForJson());
                    tmpSb.Append("\",");
                }


                if (pData.HalFaturaMasraflari.HKSDIGERKDVORAN != null)
                {
                    tmpSb.Append("\"HKSDIGERKDVORAN\":\"");
                    tmpSb.Append((pData.HalFaturaMasraflari.HKSDIGERKDVORAN).GetDoubleStrForJson());
                    tmpSb.Append("\",");
                }


                if (pData.HalFaturaMasraflari.HKSDIGERTUTAR != null)
                {
                    tmpSb.Append("\"HKSDIGERTUTAR\":\"");
                    tmpSb.Append((pData.HalFaturaMasraflari.HKSDIGERTUTAR).GetDoubleStrForJson());
                    tmpSb.Append("\",");
                }


                if (pData.HalFaturaMasraflari.HKSDIGERKDVTUTAR != null)
                {
                    tmpSb.Append("\"HKSDIGERKDVTUTAR\":\"");
                    tmpSb.Append((pData.HalFaturaMasraflari.HKSDIGERKDVTUTAR).GetDoubleStrForJson());
                    // This last entry of the block is written without a trailing comma, unlike
                    // every other entry in the method.
                    tmpSb.Append("\"");
                }





                // When HKSDIGERKDVTUTAR is null, the block's last written entry is an earlier one
                // that ends in a comma, which is why the trim is still called here.
                RemoveLastCharIsComma(tmpSb);
                // Like the EIrsEkBilgi block, this block closes with "}," so the outer trim below
                // treats it as an ordinary entry of the outer object.
                tmpSb.Append("},");



            }

            // The last entry appended, whether an option, the EIrsEkBilgi block or the
            // HalFaturasiEk block, ends with a comma, and this trim deals with it before the outer
            // object closes. For example, with FatUst.EIrsaliye null, HalFaturaMasraflari
            // unassigned, Seri set to A and FaturaTip's int value 2, the builder holds
            // {"Seri":"A","FaturaTip":"2","EPostaGonderilsin":"false", and after the trim and the
            // brace it reads {"Seri":"A","FaturaTip":"2","EPostaGonderilsin":"false"}.
            RemoveLastCharIsComma(tmpSb);
            // Closes the outer object. The caller takes the text from tmpSb, since nothing is
            // returned.
            tmpSb.Append("}");




        }

    }

}
