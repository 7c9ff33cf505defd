/*
 * Converts between the model's enum types and the short one- or two-character string codes that
 * stand for them, in both directions. The GetValue overloads turn a nullable enum into its code,
 * and fall back to a fixed code or to null when the value is null or has no case. The string
 * extensions ending in "Value" turn a code back into a nullable enum, and usually return null when
 * the code is not recognized. GetTableName and GetSubTableName map a JTFaturaTip to fixed string
 * identifiers. Every method is a stateless switch. Only six enums have mappings in both
 * directions, and those pairs are not always exact inverses.
 */
using NetOpenX.Rest.Model.Enums;

namespace NetOpenX.Rest.Model
{
    /// <summary>
    /// Holds only static extension methods with no fields, so no state is shared between calls and
    /// they can be made in any order. Each code only means something to its own method. For example
    /// "A" gives htDevir in JTAmbarHarTurValue but fdtAlacak in JTFisAnaDetayTypeValue, so a code
    /// must be read back with the method that matches its enum.
    /// </summary>
    public static class ModelExtentions
    {
        #region Sub Enum Value
        #region Enum to String
        /// <summary>
        /// Returns the digit code for each of the nine listed members, in declaration order. For
        /// example ft_Iade gives "4" and ft_YurtDisi gives "8". JTFaturaTipiValue reads these same
        /// digits back.
        /// </summary>
        public static string GetValue(this JTFaturaTipi? _type)
        {
            // A null argument skips the switch entirely and falls through to the return after it.
            // The same pattern is used by every GetValue overload below.
            if (_type.HasValue)
            {
                switch (_type)
                {
                    case JTFaturaTipi.ft_Bos:
                        return "0";
                    case JTFaturaTipi.ft_Kapali:
                        return "1";
                    case JTFaturaTipi.ft_Acik:
                        return "2";
                    case JTFaturaTipi.ft_Muhtelif:
                        return "3";
                    case JTFaturaTipi.ft_Iade:
                        return "4";
                    case JTFaturaTipi.ft_ZIade:
                        return "5";
                    case JTFaturaTipi.ft_Ihracat:
                        return "6";
                    case JTFaturaTipi.ft_YurtIci:
                        return "7";
                    case JTFaturaTipi.ft_YurtDisi:
                        return "8";
                }
            }
            // This fallback covers both a null argument and any member without a case. It yields
            // the same "0" as ft_Bos, so JTFaturaTipiValue turns a null type into ft_Bos rather
            // than back into null.
            return "0";

        }

        /// <summary>
        /// Maps each member to one character: digits for the first ten members and capital letters
        /// for the rest. The letters do not follow declaration order. For example ftSatTalep gives
        /// "G" while ftSPSIrs gives "E", and ftSProforma gives "P" while ftAKProforma gives "Q".
        /// </summary>
        public static string GetValue(this JTFaturaTip? _type)
        {
            if (_type.HasValue)
            {
                switch (_type)
                {
                    case JTFaturaTip.ftSFat:
                        return "1";
                    case JTFaturaTip.ftAFat:
                        return "2";
                    case JTFaturaTip.ftSIrs:
                        return "3";
                    case JTFaturaTip.ftAIrs:
                        return "4";
                    // ftDepo, ftLokalDepo and ftAmbarC all produce "8". JTFaturaTipValue maps "8"
                    // only to ftDepo, so a round trip of ftLokalDepo or ftAmbarC comes back as
                    // ftDepo.
                    case JTFaturaTip.ftDepo:
                        return "8";
                    case JTFaturaTip.ftLokalDepo:
                        return "8";
                    case JTFaturaTip.ftASip:
                        return "7";
                    case JTFaturaTip.ftSSip:
                        return "6";
                    case JTFaturaTip.ftAmbarG:
                        return "9";
                    case JTFaturaTip.ftAmbarC:
                        return "8";
                    case JTFaturaTip.ftSSIrs:
                        return "A";
                    case JTFaturaTip.ftSAIrs:
                        return "B";
                    case JTFaturaTip.ftAlTalep:
                        return "C";
                    case JTFaturaTip.ftAlTeklif:
                        return "D";
                    case JTFaturaTip.ftSatTalep:
                        return "G";
                    case JTFaturaTip.ftSatTeklif:
                        return "H";
                    case JTFaturaTip.ftSPSIrs:
                        return "E";
                    case JTFaturaTip.ftSPAIrs:
                        return "F";
                    case JTFaturaTip.ftSProforma:
                        return "P";
                    case JTFaturaTip.ftAProforma:
                        return "R";
                    case JTFaturaTip.ftSBirIrs:
                        return "Z";
                    case JTFaturaTip.ftAKProforma:
                        return "Q";
                }
            }
            // A null type or a member without a case returns "1", the code for ftSFat. An unset
            // type is therefore written out as ftSFat, and JTFaturaTipValue reads it back as
            // ftSFat.
            return "1";
        }

        /// <summary>
        /// Unlike the two overloads above, a null or unlisted value returns null instead of a
        /// default code, so the caller must handle a null string. The four members map to "0"
        /// through "3" in declaration order; for example fkKosulKod gives "3". JTFaturaKirilimValue
        /// reverses each code exactly.
        /// </summary>
        public static string GetValue(this JTFaturaKirilim? type)
        {
            if (type.HasValue)
            {
                switch (type)
                {
                    case JTFaturaKirilim.fkIrsNo:
                        return "0";
                    case JTFaturaKirilim.fkCarikod:
                        return "1";
                    case JTFaturaKirilim.fkTesCariKod:
                        return "2";
                    case JTFaturaKirilim.fkKosulKod:
                        return "3";
                }
            }
            // Returning null here, rather than "0", keeps an unset value apart from fkIrsNo.
            return null;
        }

        /// <summary>
        /// Codes "0" through "3" follow the order dkAlis, dkSatis, dkEffAlis, dkEffSatis, and a
        /// null type gives null. All four codes are distinct, so JTDovizKuruValue turns each one
        /// back into the same member. JTDovCevrimTipiValue uses the same digit order for its own
        /// members.
        /// </summary>
        public static string GetValue(this JTDovizKuru? type)
        {
            if (type.HasValue)
            {
                switch (type)
                {
                    case JTDovizKuru.dkAlis:
                        return "0";
                    case JTDovizKuru.dkSatis:
                        return "1";
                    case JTDovizKuru.dkEffAlis:
                        return "2";
                    case JTDovizKuru.dkEffSatis:
                        return "3";
                }
            }
            return null;

        }

        /// <summary>
        /// Each of the six members gets a distinct capital letter. For example wfdOnaylanmis gives
        /// "O" and wfdRed gives "R". JTIsAkisDurumValue reverses every letter exactly, and a null
        /// type yields null.
        /// </summary>
        public static string GetValue(this JTIsAkisDurum? type)
        {
            if (type.HasValue)
            {
                switch (type)
                {
                    case JTIsAkisDurum.wfdBeklemede:
                        return "B";
                    case JTIsAkisDurum.wfdGecikmis:
                        return "G";
                    case JTIsAkisDurum.wfdNone:
                        return "N";
                    case JTIsAkisDurum.wfdOnaylanmis:
                        return "O";
                    case JTIsAkisDurum.wfdRed:
                        return "R";
                    case JTIsAkisDurum.wfdSilindi:
                        return "S";
                }
            }
            return null;

        }

        /// <summary>
        /// Three members map to "I", "N" and "U", and a null type gives null. wfopNone has the real
        /// code "N", so a null result means no value was given, not the none member.
        /// </summary>
        public static string GetValue(this JTIsAkisDBOpType? type)
        {
            if (type.HasValue)
            {
                switch (type)
                {
                    case JTIsAkisDBOpType.wfopInsert:
                        return "I";
                    case JTIsAkisDBOpType.wfopNone:
                        return "N";
                    case JTIsAkisDBOpType.wfopUpdate:
                        return "U";
                }
            }
            return null;
        }
        #endregion
        #region String to Enum
        /// <summary>
        /// Reverses the JTFaturaTipi GetValue and accepts only the exact strings "0" through "8".
        /// Matching is ordinal and case-sensitive with no trimming, so " 4" or "04" yields null. A
        /// null string also reaches the default and yields null rather than throwing, because an
        /// extension method can be called on a null receiver.
        /// </summary>
        public static JTFaturaTipi? JTFaturaTipiValue(this string str)
        {
            switch (str)
            {
                case "0":
                    return JTFaturaTipi.ft_Bos;
                case "1":
                    return JTFaturaTipi.ft_Kapali;
                case "2":
                    return JTFaturaTipi.ft_Acik;
                case "3":
                    return JTFaturaTipi.ft_Muhtelif;
                case "4":
                    return JTFaturaTipi.ft_Iade;
                case "5":
                    return JTFaturaTipi.ft_ZIade;
                case "6":
                    return JTFaturaTipi.ft_Ihracat;
                case "7":
                    return JTFaturaTipi.ft_YurtIci;
                case "8":
                    return JTFaturaTipi.ft_YurtDisi;
                default:
                    return null;
            }
        }

        /// <summary>
        /// Unlike every other parser in this class, the default case returns ebtArsiv, not null.
        /// Null, empty and unknown strings all become ebtArsiv, so the result is never null despite
        /// the nullable return type.
        /// </summary>
        public static JTEBelgeTip? JTEBelgeTipValue(this string str)
        {
            switch (str)
            {
                case "0":
                    return JTEBelgeTip.ebtEFatura;
                case "1":
                    return JTEBelgeTip.ebtArsiv;
                case "2":
                    return JTEBelgeTip.ebtEIrs;
                case "3":
                    return JTEBelgeTip.ebtEMust;
                default:
                    // A caller cannot tell an unrecognized code from an explicit "1", because both
                    // yield ebtArsiv.
                    return JTEBelgeTip.ebtArsiv;
            }
        }

        /// <summary>
        /// Accepts six digit codes, "0" through "5", in declaration order. eitIhracKayitli is "4"
        /// and eitIhracat is "5". Anything else, including "6", returns null. No GetValue overload
        /// writes this enum.
        /// </summary>
        public static JTEBelgeKaynakTipi? JTEBelgeKaynakTipiValue(this string str)
        {
            switch (str)
            {
                case "0":
                    return JTEBelgeKaynakTipi.eitIrs;
                case "1":
                    return JTEBelgeKaynakTipi.eitDAT;
                case "2":
                    return JTEBelgeKaynakTipi.eitAmbarC;
                case "3":
                    return JTEBelgeKaynakTipi.eitLokalDepo;
                case "4":
                    return JTEBelgeKaynakTipi.eitIhracKayitli;
                case "5":
                    return JTEBelgeKaynakTipi.eitIhracat;
                default:
                    return null;
            }
        }

        /// <summary>
        /// Reverses the JTFaturaTip GetValue for twenty distinct codes. ftLokalDepo and ftAmbarC
        /// have no code of their own here, so this method never produces them. Lowercase letters
        /// such as "a" are not matched and give null.
        /// </summary>
        public static JTFaturaTip? JTFaturaTipValue(this string str)
        {
            switch (str)
            {
                case "1":
                    return JTFaturaTip.ftSFat;
                case "2":
                    return JTFaturaTip.ftAFat;
                case "3":
                    return JTFaturaTip.ftSIrs;
                case "4":
                    return JTFaturaTip.ftAIrs;
                // "8" is shared by three members on the way out but comes back only as ftDepo.
                case "8":
                    return JTFaturaTip.ftDepo;
                case "7":
                    return JTFaturaTip.ftASip;
                case "6":
                    return JTFaturaTip.ftSSip;
                case "9":
                    return JTFaturaTip.ftAmbarG;
                case "A":
                    return JTFaturaTip.ftSSIrs;
                case "B":
                    return JTFaturaTip.ftSAIrs;
                case "C":
                    return JTFaturaTip.ftAlTalep;
                case "D":
                    return JTFaturaTip.ftAlTeklif;
                case "G":
                    return JTFaturaTip.ftSatTalep;
                case "H":
                    return JTFaturaTip.ftSatTeklif;
                case "E":
                    return JTFaturaTip.ftSPSIrs;
                case "F":
                    return JTFaturaTip.ftSPAIrs;
                case "P":
                    return JTFaturaTip.ftSProforma;
                case "R":
                    return JTFaturaTip.ftAProforma;
                case "Z":
                    return JTFaturaTip.ftSBirIrs;
                case "Q":
                    return JTFaturaTip.ftAKProforma;
                // Unknown codes return null, whereas the forward direction turns a null type into
                // "1". A null type that is written and then read back therefore becomes ftSFat,
                // not null.
                default:
                    return null;
            }
        }

        public static JTFaturaKirilim? JTFaturaKirilimValue(this string str)
        {
            switch (str)
            {
                case "0":
                    return JTFaturaKirilim.fkIrsNo;
                case "1":
                    return JTFaturaKirilim.fkCarikod;
                case "2":
                    return JTFaturaKirilim.fkTesCariKod;
                case "3":
                    return JTFaturaKirilim.fkKosulKod;
                default:
                    return null;
            }
        }

        public static JTDovizKuru? JTDovizKuruValue(this string str)
        {
            switch (str)
            {
                case "0":
                    return JTDovizKuru.dkAlis;
                case "1":
                    return JTDovizKuru.dkSatis;
                case "2":
                    return JTDovizKuru.dkEffAlis;
                case "3":
                    return JTDovizKuru.dkEffSatis;
                default:
                    return null;
            }
        }


        /// <summary>
        /// Returns "SIPAMAS" for ftASip and ftSSip. It returns "TEKLIFMAS" for ftAlTalep,
        /// ftAlTeklif, ftSatTalep and ftSatTeklif. Every other listed member gets "FATUIRS".
        /// </summary>
        public static string GetTableName(this JTFaturaTip? _type)
        {
            if (_type.HasValue)
            {
                switch (_type)
                {
                    case JTFaturaTip.ftSFat:
                        return "FATUIRS";
                    case JTFaturaTip.ftAFat:
                        return "FATUIRS";
                    case JTFaturaTip.ftSIrs:
                        return "FATUIRS";
                    case JTFaturaTip.ftAIrs:
                        return "FATUIRS";
                    case JTFaturaTip.ftDepo:
                        return "FATUIRS";
                    case JTFaturaTip.ftLokalDepo:
                        return "FATUIRS";
                    case JTFaturaTip.ftASip:
                        return "SIPAMAS";
                    case JTFaturaTip.ftSSip:
                        return "SIPAMAS";
                    case JTFaturaTip.ftAmbarG:
                        return "FATUIRS";
                    case JTFaturaTip.ftAmbarC:
                        return "FATUIRS";
                    case JTFaturaTip.ftSSIrs:
                        return "FATUIRS";
                    case JTFaturaTip.ftSAIrs:
                        return "FATUIRS";
                    case JTFaturaTip.ftAlTalep:
                        return "TEKLIFMAS";
                    case JTFaturaTip.ftAlTeklif:
                        return "TEKLIFMAS";
                    case JTFaturaTip.ftSatTalep:
                        return "TEKLIFMAS";
                    case JTFaturaTip.ftSatTeklif:
                        return "TEKLIFMAS";
                    case JTFaturaTip.ftSPSIrs:
                        return "FATUIRS";
                    case JTFaturaTip.ftSPAIrs:
                        return "FATUIRS";
                }
            }
            // Members with no case (ftSProforma, ftAProforma, ftSBirIrs and ftAKProforma) and a
            // null type all land here. They get "FATUIRS" just like the explicitly listed members.
            return "FATUIRS";
        }

        /// <summary>
        /// Mirrors GetTableName member for member. Wherever that method returns "FATUIRS" this one
        /// returns "STHAR", "SIPAMAS" pairs with "SIPATRA", and "TEKLIFMAS" pairs with "TEKLIFTRA".
        /// For example ftSatTalep gives "TEKLIFMAS" there and "TEKLIFTRA" here. Adding a case to
        /// only one of the two methods would break this pairing.
        /// </summary>
        public static string GetSubTableName(this JTFaturaTip? _type)
        {
            if (_type.HasValue)
            {
                switch (_type)
                {
                    case JTFaturaTip.ftSFat:
                        return "STHAR";
                    case JTFaturaTip.ftAFat:
                        return "STHAR";
                    case JTFaturaTip.ftSIrs:
                        return "STHAR";
                    case JTFaturaTip.ftAIrs:
                        return "STHAR";
                    case JTFaturaTip.ftDepo:
                        return "STHAR";
                    case JTFaturaTip.ftLokalDepo:
                        return "STHAR";
                    case JTFaturaTip.ftASip:
                        return "SIPATRA";
                    case JTFaturaTip.ftSSip:
                        return "SIPATRA";
                    case JTFaturaTip.ftAmbarG:
                        return "STHAR";
                    case JTFaturaTip.ftAmbarC:
                        return "STHAR";
                    case JTFaturaTip.ftSSIrs:
                        return "STHAR";
                    case JTFaturaTip.ftSAIrs:
                        return "STHAR";
                    case JTFaturaTip.ftAlTalep:
                        return "TEKLIFTRA";
                    case JTFaturaTip.ftAlTeklif:
                        return "TEKLIFTRA";
                    case JTFaturaTip.ftSatTalep:
                        return "TEKLIFTRA";
                    case JTFaturaTip.ftSatTeklif:
                        return "TEKLIFTRA";
                    case JTFaturaTip.ftSPSIrs:
                        return "STHAR";
                    case JTFaturaTip.ftSPAIrs:
                        return "STHAR";
                }
            }
            // Null and unlisted members, such as ftSProforma, fall back to "STHAR". This matches
            // the "FATUIRS" fallback of GetTableName.
            return "STHAR";
        }

        /// <summary>
        /// The letter codes do not follow declaration order: "B" is htDepolar while "A" is htDevir.
        /// There is no "E" case, so "E" yields null even though it lies between "D" (htMuhtelif)
        /// and "F" (htKonsinye).
        /// </summary>
        public static JTAmbarHarTur? JTAmbarHarTurValue(this string str)
        {
            switch (str)
            {
                case "B":
                    return JTAmbarHarTur.htDepolar;
                case "A":
                    return JTAmbarHarTur.htDevir;
                case "C":
                    return JTAmbarHarTur.htUretim;
                case "D":
                    return JTAmbarHarTur.htMuhtelif;
                case "F":
                    return JTAmbarHarTur.htKonsinye;
                default:
                    return null;
            }
        }

        /// <summary>
        /// Five single capital letters. "F" selects cySerbest and "G" selects cyMalGrp. Any other
        /// string, lowercase letters included, gives null.
        /// </summary>
        public static JTCikisYeri? JTCikisYeriValue(this string str)
        {
            switch (str)
            {
                case "M":
                    return JTCikisYeri.cyMasrafMer;
                case "S":
                    return JTCikisYeri.cyStokKod;
                case "A":
                    return JTCikisYeri.cyAnaMalGrp;
                case "G":
                    return JTCikisYeri.cyMalGrp;
                case "F":
                    return JTCikisYeri.cySerbest;
                default:
                    return null;
            }
        }

        /// <summary>
        /// Two codes only: "0" gives fkitOran and "1" gives fkitTutar. Anything else, including "2"
        /// or an empty string, returns null.
        /// </summary>
        public static JTFatKalemIskTipi? JTFatKalemIskTipiValue(this string str)
        {
            switch (str)
            {
                case "0":
                    return JTFatKalemIskTipi.fkitOran;
                case "1":
                    return JTFatKalemIskTipi.fkitTutar;
                default:
                    return null;
            }
        }

        /// <summary>
        /// The codes are not in declaration order: "0" is fudDovizFiyati, "1" is fudKur and "2" is
        /// fudFiyat. A null result means the code was not recognized; it is not a default choice.
        /// </summary>
        public static JTFatUstDegissin? JTFatUstDegissinValue(this string str)
        {
            switch (str)
            {
                case "0":
                    return JTFatUstDegissin.fudDovizFiyati;
                case "2":
                    return JTFatUstDegissin.fudFiyat;
                case "1":
                    return JTFatUstDegissin.fudKur;
                default:
                    return null;
            }
        }

        /// <summary>
        /// The codes run opposite to the case order. "0" yields intnaeWindows, "1" yields intnaeWEB
        /// and "2" yields intnaeConsole.
        /// </summary>
        public static JTIntDorlevelAppEnv? JTIntDorlevelAppEnvValue(this string str)
        {
            switch (str)
            {
                case "2":
                    return JTIntDorlevelAppEnv.intnaeConsole;
                case "1":
                    return JTIntDorlevelAppEnv.intnaeWEB;
                case "0":
                    return JTIntDorlevelAppEnv.intnaeWindows;
                default:
                    return null;
            }
        }

        /// <summary>
        /// "0" gives naltNone, which is a real member. It is distinct from the null returned when
        /// the string is not one of "0" through "4". For example "4" gives naltGenMuh and "5" gives
        /// null.
        /// </summary>
        public static JTDorlevelAltSurum? JTDorlevelAltSurumValue(this string str)
        {
            switch (str)
            {
                case "4":
                    return JTDorlevelAltSurum.naltGenMuh;
                case "3":
                    return JTDorlevelAltSurum.naltMuhPak;
                case "1":
                    return JTDorlevelAltSurum.naltDorlevelII;
                case "2":
                    return JTDorlevelAltSurum.naltDorlevelIII;
                case "0":
                    return JTDorlevelAltSurum.naltNone;
                default:
                    return null;
            }
        }

        /// <summary>
        /// Four codes: "0" is nasFusion, "1" is nasFusionSt, "2" is nasEntegre and "3" is
        /// nasNetLite. The switch lists them out of order, but each string matches only its own
        /// case.
        /// </summary>
        public static JTDorlevelAnaSurum? JTDorlevelAnaSurumValue(this string str)
        {
            switch (str)
            {
                case "2":
                    return JTDorlevelAnaSurum.nasEntegre;
                case "0":
                    return JTDorlevelAnaSurum.nasFusion;
                case "1":
                    return JTDorlevelAnaSurum.nasFusionSt;
                case "3":
                    return JTDorlevelAnaSurum.nasNetLite;
                default:
                    return null;
            }
        }

        /// <summary>
        /// "0" through "3" map to csMCEK, csMSEN, csBCEK and csBSEN. JTTahsilatTipiValue reads "2"
        /// as ttMCek and "3" as ttMSen, so the same digit selects unrelated members in the two
        /// parsers.
        /// </summary>
        public static JTCekSenType? JTCekSenTypeValue(this string str)
        {
            switch (str)
            {
                case "0":
                    return JTCekSenType.csMCEK;
                case "1":
                    return JTCekSenType.csMSEN;
                case "2":
                    return JTCekSenType.csBCEK;
                case "3":
                    return JTCekSenType.csBSEN;
                default:
                    return null;
            }
        }

        /// <summary>
        /// Five letter codes. "E" selects ftTediye and "T" selects ftTahsil, so the letter is not
        /// always the first letter after the prefix of the member name. Unknown letters yield null.
        /// </summary>
        public static JTFisType? JTFisTypeValue(this string str)
        {
            switch (str)
            {
                case "A":
                    return JTFisType.ftAcilisFisi;
                case "K":
                    return JTFisType.ftKapanisFisi;
                case "M":
                    return JTFisType.ftMahsup;
                case "T":
                    return JTFisType.ftTahsil;
                case "E":
                    return JTFisType.ftTediye;
                default:
                    return null;
            }
        }

        /// <summary>
        /// This is the only parser here that accepts two codes per member. Both "1" and "B" give
        /// fdtBorc, and both "2" and "A" give fdtAlacak. Lowercase "b" or "a" is not matched and
        /// yields null.
        /// </summary>
        public static JTFisAnaDetayType? JTFisAnaDetayTypeValue(this string str)
        {
            switch (str)
            {
                case "1":
                case "B":
                    return JTFisAnaDetayType.fdtBorc;
                case "2":
                case "A":
                    return JTFisAnaDetayType.fdtAlacak;
                default:
                    return null;
            }
        }

        /// <summary>
        /// The exact inverse of the JTIsAkisDurum GetValue: each of the six letters round-trips, so
        /// "G" becomes wfdGecikmis and goes back out as "G". "N" gives the member wfdNone, which is
        /// not the same as the null returned for unknown input.
        /// </summary>
        public static JTIsAkisDurum? JTIsAkisDurumValue(this string str)
        {
            switch (str)
            {
                case "S":
                    return JTIsAkisDurum.wfdSilindi;
                case "B":
                    return JTIsAkisDurum.wfdBeklemede;
                case "O":
                    return JTIsAkisDurum.wfdOnaylanmis;
                case "G":
                    return JTIsAkisDurum.wfdGecikmis;
                case "N":
                    return JTIsAkisDurum.wfdNone;
                case "R":
                    return JTIsAkisDurum.wfdRed;
                default:
                    return null;
            }
        }

        /// <summary>
        /// The inverse of the JTIsAkisDBOpType GetValue over "U", "I" and "N". "N" yields wfopNone,
        /// while an empty or unknown string yields null.
        /// </summary>
        public static JTIsAkisDBOpType? JTIsAkisDBOpTypeValue(this string str)
        {
            switch (str)
            {
                case "U":
                    return JTIsAkisDBOpType.wfopUpdate;
                case "I":
                    return JTIsAkisDBOpType.wfopInsert;
                case "N":
                    return JTIsAkisDBOpType.wfopNone;
                default:
                    return null;
            }
        }

        /// <summary>
        /// "0" is ditYerlestirme and "1" is ditToplama, the reverse of the order in which the cases
        /// appear.
        /// </summary>
        public static JTDepoIslemTipi? JTDepoIslemTipiValue(this string str)
        {
            switch (str)
            {
                case "1":
                    return JTDepoIslemTipi.ditToplama;
                case "0":
                    return JTDepoIslemTipi.ditYerlestirme;
                default:
                    return null;
            }
        }

        /// <summary>
        /// Only "D" (dhtDuzeltme) and "B" (dhtNormal) are recognized. Every other string, including
        /// "N", gives null.
        /// </summary>
        public static JTDepoHareketTipi? JTDepoHareketTipiValue(this string str)
        {
            switch (str)
            {
                case "D":
                    return JTDepoHareketTipi.dhtDuzeltme;
                case "B":
                    return JTDepoHareketTipi.dhtNormal;
                default:
                    return null;
            }
        }

        /// <summary>
        /// Digit codes: "0" is wfproInsert, "1" is wfproOnay, "2" is wfproRed and "3" is wfproNone.
        /// JTIsAkisDBOpTypeValue uses the letter "N" for its own none member, so the two none codes
        /// differ.
        /// </summary>
        public static JTIsAkisIslemType? JTIsAkisIslemTypeValue(this string str)
        {
            switch (str)
            {
                case "0":
                    return JTIsAkisIslemType.wfproInsert;
                case "3":
                    return JTIsAkisIslemType.wfproNone;
                case "2":
                    return JTIsAkisIslemType.wfproRed;
                case "1":
                    return JTIsAkisIslemType.wfproOnay;
                default:
                    return null;
            }
        }

        /// <summary>
        /// "0" returns btHicBiri, which is a real member. Here null only means the input was not
        /// "0", "1" or "2".
        /// </summary>
        public static JTBelgeTipi? JTBelgeTipiValue(this string str)
        {
            switch (str)
            {
                case "0":
                    return JTBelgeTipi.btHicBiri;
                case "1":
                    return JTBelgeTipi.btIsEmri;
                case "2":
                    return JTBelgeTipi.btSiparis;
                default:
                    return null;
            }
        }

        /// <summary>
        /// Codes "0" to "2" select doHicBiri, doStokDepo and doIsEmriDepo. JTUAKDepoOncelikValue
        /// uses the same three digits for dponHicbiri, dponStokDepo and dponIsEmriDepo and adds "3"
        /// and "4".
        /// </summary>
        public static JTDepoOnceligi? JTDepoOnceligiValue(this string str)
        {
            switch (str)
            {
                case "0":
                    return JTDepoOnceligi.doHicBiri;
                case "1":
                    return JTDepoOnceligi.doStokDepo;
                case "2":
                    return JTDepoOnceligi.doIsEmriDepo;
                default:
                    return null;
            }
        }

        /// <summary>
        /// "G" gives gcGiris and "C" gives gcCikis. Lowercase "g" or "c" is not matched and yields
        /// null.
        /// </summary>
        public static JTGirisCikis? JTGirisCikisValue(this string str)
        {
            switch (str)
            {
                case "G":
                    return JTGirisCikis.gcGiris;
                case "C":
                    return JTGirisCikis.gcCikis;
                default:
                    return null;
            }
        }

        /// <summary>
        /// The codes are zero-based: "0" selects Olcu_Br1 and "2" selects Olcu_Br3, so each code is
        /// one less than the digit in the member name. "3" yields null.
        /// </summary>
        public static JTOlcuBr? JTOlcuBrValue(this string str)
        {
            switch (str)
            {
                case "0":
                    return JTOlcuBr.Olcu_Br1;
                case "1":
                    return JTOlcuBr.Olcu_Br2;
                case "2":
                    return JTOlcuBr.Olcu_Br3;
                default:
                    return null;
            }
        }

        /// <summary>
        /// Letter codes; "T" selects uskIptalEdildi and "D" selects uskDurduruldu.
        /// JTRezervasyonDurumuValue also accepts "Y" and "B", but there they mean rdYeni and
        /// rdMalzemeAmbarinaRezerve.
        /// </summary>
        public static JTUskDurumu? JTUskDurumuValue(this string str)
        {
            switch (str)
            {
                case "Y":
                    return JTUskDurumu.uskYeni;
                case "B":
                    return JTUskDurumu.uskBasladi;
                case "D":
                    return JTUskDurumu.uskDurduruldu;
                case "T":
                    return JTUskDurumu.uskIptalEdildi;
                default:
                    return null;
            }
        }

        /// <summary>
        /// Five letters: "Y" is rdYeni, "M" is rdMamulAmbarinaRezerve, "B" is
        /// rdMalzemeAmbarinaRezerve, "U" is rdUretimHattinaRezerve and "A" is rdYayimlandi.
        /// </summary>
        public static JTRezervasyonDurumu? JTRezervasyonDurumuValue(this string str)
        {
            switch (str)
            {
                case "Y":
                    return JTRezervasyonDurumu.rdYeni;
                case "M":
                    return JTRezervasyonDurumu.rdMamulAmbarinaRezerve;
                case "B":
                    return JTRezervasyonDurumu.rdMalzemeAmbarinaRezerve;
                case "U":
                    return JTRezervasyonDurumu.rdUretimHattinaRezerve;
                case "A":
                    return JTRezervasyonDurumu.rdYayimlandi;
                default:
                    return null;
            }
        }

        /// <summary>
        /// Codes "0" through "4" in declaration order, with "3" for dponUAKDepo and "4" for
        /// dponUretDepo. Anything beyond "4" returns null.
        /// </summary>
        public static JTUAKDepoOncelik? JTUAKDepoOncelikValue(this string str)
        {
            switch (str)
            {
                case "0":
                    return JTUAKDepoOncelik.dponHicbiri;
                case "1":
                    return JTUAKDepoOncelik.dponStokDepo;
                case "2":
                    return JTUAKDepoOncelik.dponIsEmriDepo;
                case "3":
                    return JTUAKDepoOncelik.dponUAKDepo;
                case "4":
                    return JTUAKDepoOncelik.dponUretDepo;
                default:
                    return null;
            }
        }

        /// <summary>
        /// Uses the same zero-based scheme as JTOlcuBrValue: "1" gives mobOlcuBirimi2 and "3" gives
        /// null.
        /// </summary>
        public static JTMamulOlcuBirimi? JTMamulOlcuBirimiValue(this string str)
        {
            switch (str)
            {
                case "0":
                    return JTMamulOlcuBirimi.mobOlcuBirimi1;
                case "1":
                    return JTMamulOlcuBirimi.mobOlcuBirimi2;
                case "2":
                    return JTMamulOlcuBirimi.mobOlcuBirimi3;
                default:
                    return null;
            }
        }

        /// <summary>
        /// Two codes only: "0" is bkVerilenDepo and "1" is bkTumDepolar.
        /// </summary>
        public static JTBakiye? JTBakiyeValue(this string str)
        {
            switch (str)
            {
                case "0":
                    return JTBakiye.bkVerilenDepo;
                case "1":
                    return JTBakiye.bkTumDepolar;
                default:
                    return null;
            }
        }

        /// <summary>
        /// "0" gives hkAtla and "1" gives hkIslemiDurdur. Any other string yields null rather than
        /// either policy.
        /// </summary>
        public static JTHataliKayitPolitikasi? JTHataliKayitPolitikasiValue(this string str)
        {
            switch (str)
            {
                case "0":
                    return JTHataliKayitPolitikasi.hkAtla;
                case "1":
                    return JTHataliKayitPolitikasi.hkIslemiDurdur;
                default:
                    return null;
            }
        }


        /// <summary>
        /// Five codes, "0" through "4", in declaration order. "0" is usdHicbiri, a member in its
        /// own right, and is distinct from the null returned for unknown strings. For example "3"
        /// gives usdUretimHata.
        /// </summary>
        public static JTUskSonucDurum? JTUskSonucDurumValue(this string str)
        {
            switch (str)
            {
                case "0":
                    return JTUskSonucDurum.usdHicbiri;
                case "1":
                    return JTUskSonucDurum.usdOnceHata;
                case "2":
                    return JTUskSonucDurum.usdUretim;
                case "3":
                    return JTUskSonucDurum.usdUretimHata;
                case "4":
                    return JTUskSonucDurum.usdOnemsizHata;
                default:
                    return null;
            }
        }
        /// <summary>
        /// Four codes in declaration order, from "0" for shtBilgi through "3" for shtStokCikisi.
        /// </summary>
        public static JTBkmEmriIslemStoguHareketTipi? JTBkmEmriIslemStoguHareketTipiValue(this string str)
        {
            switch (str)
            {
                case "0":
                    return JTBkmEmriIslemStoguHareketTipi.shtBilgi;
                case "1":
                    return JTBkmEmriIslemStoguHareketTipi.shtHizmetKaydi;
                case "2":
                    return JTBkmEmriIslemStoguHareketTipi.shtUretimSarf;
                case "3":
                    return JTBkmEmriIslemStoguHareketTipi.shtStokCikisi;
                default:
                    return null;
            }
        }

        /// <summary>
        /// Nine codes, "0" through "8". Only single digits are listed, so "9" or "10" return null.
        /// "0" gives bertNone, not null.
        /// </summary>
        public static JTBkmEmriRefTip? JTBkmEmriRefTipValue(this string str)
        {
            switch (str)
            {
                case "0":
                    return JTBkmEmriRefTip.bertNone;
                case "1":
                    return JTBkmEmriRefTip.bertSablon;
                case "2":
                    return JTBkmEmriRefTip.bertPlan;
                case "3":
                    return JTBkmEmriRefTip.bertBakimKayit;
                case "4":
                    return JTBkmEmriRefTip.bertUretimAkis;
                case "5":
                    return JTBkmEmriRefTip.bertSozlesme;
                case "6":
                    return JTBkmEmriRefTip.bertBakimEmir;
                case "7":
                    return JTBkmEmriRefTip.bertBakimTalep;
                case "8":
                    return JTBkmEmriRefTip.bertOtonomBakim;
                default:
                    return null;
            }
        }

        /// <summary>
        /// Four codes: "0" is bekDuzelticiOnleyici, "1" is bekAriza, "2" is bekOnleyici and "3" is
        /// bekIyilestirme.
        /// </summary>
        public static JTBkmEmriKategorisi? JTBkmEmriKategorisiValue(this string str)
        {
            switch (str)
            {
                case "0":
                    return JTBkmEmriKategorisi.bekDuzelticiOnleyici;
                case "1":
                    return JTBkmEmriKategorisi.bekAriza;
                case "2":
                    return JTBkmEmriKategorisi.bekOnleyici;
                case "3":
                    return JTBkmEmriKategorisi.bekIyilestirme;
                default:
                    return null;
            }
        }

        /// <summary>
        /// "0" gives bedrmKapandi, "1" gives bedrmIlkEmir and "2" gives bedrmDevamEdiyor.
        /// </summary>
        public static JTBkmEmriDurumu? JTBkmEmriDurumuValue(this string str)
        {
            switch (str)
            {
                case "0":
                    return JTBkmEmriDurumu.bedrmKapandi;
                case "1":
                    return JTBkmEmriDurumu.bedrmIlkEmir;
                case "2":
                    return JTBkmEmriDurumu.bedrmDevamEdiyor;
                default:
                    return null;
            }
        }

        /// <summary>
        /// "0" is mtMakine and "1" is mtKaynak; every other string gives null.
        /// </summary>
        public static JTBkmEmriMakTip? JTBkmEmriMakTipValue(this string str)
        {
            switch (str)
            {
                case "0":
                    return JTBkmEmriMakTip.mtMakine;
                case "1":
                    return JTBkmEmriMakTip.mtKaynak;
                default:
                    return null;
            }
        }


        /// <summary>
        /// "0" is idAcik and "1" is idKapali. JTBkmEmriDurumuValue reads "0" as bedrmKapandi, so
        /// the meaning of "0" depends on which parser receives it.
        /// </summary>
        public static JTBkmEmriIslemDurumu? JTBkmEmriIslemDurumuValue(this string str)
        {
            switch (str)
            {
                case "0":
                    return JTBkmEmriIslemDurumu.idAcik;
                case "1":
                    return JTBkmEmriIslemDurumu.idKapali;
                default:
                    return null;
            }
        }

        /// <summary>
        /// Letter codes "H" and "O". JTAlternatifPolitikalarValue reads the same two letters as
        /// apHicbiri and apOranlar and adds three more.
        /// </summary>
        public static JTAltPolitikaMrp? JTAltPolitikaMrpValue(this string str)
        {
            switch (str)
            {
                case "H":
                    return JTAltPolitikaMrp.apmHicbiri;
                case "O":
                    return JTAltPolitikaMrp.apmOranlar;
                default:
                    return null;
            }
        }

        /// <summary>
        /// Five letters: "H" is apHicbiri, "O" is apOranlar, "C" is apOncelikler, "B" is
        /// aponcelikSirasiStokBakiyesi and "Y" is apOncelikSirasiYuzdeYuz.
        /// </summary>
        public static JTAlternatifPolitikalar? JTAlternatifPolitikalarValue(this string str)
        {
            switch (str)
            {
                case "H":
                    return JTAlternatifPolitikalar.apHicbiri;
                case "O":
                    return JTAlternatifPolitikalar.apOranlar;
                case "C":
                    return JTAlternatifPolitikalar.apOncelikler;
                case "B":
                    return JTAlternatifPolitikalar.aponcelikSirasiStokBakiyesi;
                case "Y":
                    return JTAlternatifPolitikalar.apOncelikSirasiYuzdeYuz;
                default:
                    return null;
            }
        }

        /// <summary>
        /// Seven codes, "0" through "6", in declaration order. "0" is btipHicbiri and "6" is
        /// btipUsk.
        /// </summary>
        public static JTKKBelgeTipi? JTKKBelgeTipiValue(this string str)
        {
            switch (str)
            {
                case "0":
                    return JTKKBelgeTipi.btipHicbiri;
                case "1":
                    return JTKKBelgeTipi.btipAlisIrsaliyesi;
                case "2":
                    return JTKKBelgeTipi.btipMustahsil;
                case "3":
                    return JTKKBelgeTipi.btipDat;
                case "4":
                    return JTKKBelgeTipi.btipAmbarGirisFisi;
                case "5":
                    return JTKKBelgeTipi.btipIsEmri;
                case "6":
                    return JTKKBelgeTipi.btipUsk;
                default:
                    return null;
            }
        }

        /// <summary>
        /// Four letters: "H" is drHicbiri, "K" is drKabul, "R" is drRed and "S" is drSartliKabul.
        /// </summary>
        public static JTKabulRedDurumu? JTKabulRedDurumuValue(this string str)
        {
            switch (str)
            {
                case "H":
                    return JTKabulRedDurumu.drHicbiri;
                case "K":
                    return JTKabulRedDurumu.drKabul;
                case "R":
                    return JTKabulRedDurumu.drRed;
                case "S":
                    return JTKabulRedDurumu.drSartliKabul;
                default:
                    return null;
            }
        }

        /// <summary>
        /// Nine codes, "0" through "8", in declaration order. "5" and "6" give smGEKAPStok and
        /// smGEKAPAmbalaj, and "8" gives smTibbiCihaz.
        /// </summary>
        public static JTStokMevzuatTipi? JTStokMevzuatTipiValue(this string str)
        {
            switch (str)
            {
                case "0":
                    return JTStokMevzuatTipi.smNone;
                case "1":
                    return JTStokMevzuatTipi.smBinekAlimGider;
                case "2":
                    return JTStokMevzuatTipi.smBinekAlimMaliyet;
                case "3":
                    return JTStokMevzuatTipi.smBinekKira;
                case "4":
                    return JTStokMevzuatTipi.smBinekMasraf;
                case "5":
                    return JTStokMevzuatTipi.smGEKAPStok;
                case "6":
                    return JTStokMevzuatTipi.smGEKAPAmbalaj;
                case "7":
                    return JTStokMevzuatTipi.smIlac;
                case "8":
                    return JTStokMevzuatTipi.smTibbiCihaz;
                default:
                    return null;
            }
        }

        /// <summary>
        /// Codes "0" through "3": hftHalBos, hftHalKomisyon, hftSatici, hftIrsaliye.
        /// </summary>
        public static JTHalFatTipi? JTHalFatTipiValue(this string str)
        {
            switch (str)
            {
                case "0":
                    return JTHalFatTipi.hftHalBos;
                case "1":
                    return JTHalFatTipi.hftHalKomisyon;
                case "2":
                    return JTHalFatTipi.hftSatici;
                case "3":
                    return JTHalFatTipi.hftIrsaliye;
                default:
                    return null;
            }
        }

        /// <summary>
        /// Codes "0" through "3": pkIstasyon, pkMakine, pkKaynak, pkGenel.
        /// </summary>
        public static JTProsesKontrolTanimTipi? JTProsesKontrolTanimTipiValue(this string str)
        {
            switch (str)
            {
                case "0":
                    return JTProsesKontrolTanimTipi.pkIstasyon;
                case "1":
                    return JTProsesKontrolTanimTipi.pkMakine;
                case "2":
                    return JTProsesKontrolTanimTipi.pkKaynak;
                case "3":
                    return JTProsesKontrolTanimTipi.pkGenel;
                default:
                    return null;
            }
        }

        /// <summary>
        /// Letters "E", "P", "M" and "H". "E" gives kbpFarkliPeriyodMakine and "H" gives kbpBolme.
        /// </summary>
        public static JTKapBolmePol? JTKapBolmePolValue(this string str)
        {
            switch (str)
            {
                case "E":
                    return JTKapBolmePol.kbpFarkliPeriyodMakine;
                case "P":
                    return JTKapBolmePol.kbpFarkliPeriyod;
                case "M":
                    return JTKapBolmePol.kbpFarkliMakine;
                case "H":
                    return JTKapBolmePol.kbpBolme;
                default:
                    return null;
            }
        }

        /// <summary>
        /// "0" is dgsHepsi, "1" is dgsTarih and "2" is dgsMiktar.
        /// </summary>
        public static JTDengelemeGuncellenecekSaha? JTDengelemeGuncellenecekSahaValue(this string str)
        {
            switch (str)
            {
                case "0":
                    return JTDengelemeGuncellenecekSaha.dgsHepsi;
                case "1":
                    return JTDengelemeGuncellenecekSaha.dgsTarih;
                case "2":
                    return JTDengelemeGuncellenecekSaha.dgsMiktar;
                default:
                    return null;
            }
        }

        /// <summary>
        /// "0" is biGetirilmesin, "1" is biGetirilsin and "2" is biBosOlanGetirilsin.
        /// </summary>
        public static JTSaticiKoduBosIhtiyaclar? JTSaticiKoduBosIhtiyaclarValue(this string str)
        {
            switch (str)
            {
                case "0":
                    return JTSaticiKoduBosIhtiyaclar.biGetirilmesin;
                case "1":
                    return JTSaticiKoduBosIhtiyaclar.biGetirilsin;
                case "2":
                    return JTSaticiKoduBosIhtiyaclar.biBosOlanGetirilsin;
                default:
                    return null;
            }
        }

        /// <summary>
        /// Five codes in declaration order; "0" is gsHicbiri and "4" is gsDetayli.
        /// </summary>
        public static JTGruplamaSecenekTipi? JTGruplamaSecenekTipiValue(this string str)
        {
            switch (str)
            {
                case "0":
                    return JTGruplamaSecenekTipi.gsHicbiri;
                case "1":
                    return JTGruplamaSecenekTipi.gsGunluk;
                case "2":
                    return JTGruplamaSecenekTipi.gsHaftalik;
                case "3":
                    return JTGruplamaSecenekTipi.gsAylik;
                case "4":
                    return JTGruplamaSecenekTipi.gsDetayli;
                default:
                    return null;
            }
        }

        /// <summary>
        /// "0" is gdGun, "1" is gdHafta and "2" is gdAy. In JTGruplamaSecenekTipiValue, "1" is
        /// gsGunluk, so the digits are offset by one between the two parsers.
        /// </summary>
        public static JTGrupDetaySureTipi? JTGrupDetaySureTipiValue(this string str)
        {
            switch (str)
            {
                case "0":
                    return JTGrupDetaySureTipi.gdGun;
                case "1":
                    return JTGrupDetaySureTipi.gdHafta;
                case "2":
                    return JTGrupDetaySureTipi.gdAy;
                default:
                    return null;
            }
        }

        /// <summary>
        /// "0" is ttNakit, "1" is ttKrediKarti, "2" is ttMCek and "3" is ttMSen.
        /// </summary>
        public static JTTahsilatTipi? JTTahsilatTipiValue(this string str)
        {
            switch (str)
            {
                case "0":
                    return JTTahsilatTipi.ttNakit;
                case "1":
                    return JTTahsilatTipi.ttKrediKarti;
                case "2":
                    return JTTahsilatTipi.ttMCek;
                case "3":
                    return JTTahsilatTipi.ttMSen;
                default:
                    return null;
            }
        }

        /// <summary>
        /// "0" is mptGunluk and "1" is mptBazTarihi.
        /// </summary>
        public static JTMrpPlanlamaTipi? JTMrpPlanlamaTipiValue(this string str)
        {
            switch (str)
            {
                case "0":
                    return JTMrpPlanlamaTipi.mptGunluk;
                case "1":
                    return JTMrpPlanlamaTipi.mptBazTarihi;
                default:
                    return null;
            }
        }

        /// <summary>
        /// Four codes: "0" is mutTumMamuller, "1" is mutSiparisBakiye, "2" is mutTumMamulSipBakiye
        /// and "3" is mutAUP.
        /// </summary>
        public static JTMrpUrunTipi? JTMrpUrunTipiValue(this string str)
        {
            switch (str)
            {
                case "0":
                    return JTMrpUrunTipi.mutTumMamuller;
                case "1":
                    return JTMrpUrunTipi.mutSiparisBakiye;
                case "2":
                    return JTMrpUrunTipi.mutTumMamulSipBakiye;
                case "3":
                    return JTMrpUrunTipi.mutAUP;
                default:
                    return null;
            }
        }

        /// <summary>
        /// Thirteen codes, "0" through "12". "1" and "2" give mrtsEkAlan1 and mrtsEkAlan2. From "3"
        /// on, code n selects mrtsSatirAcik numbered n minus 2, so "7" gives mrtsSatirAcik5 and
        /// "12" gives mrtsSatirAcik10.
        /// </summary>
        public static JTMrpRevizyonTutSaha? JTMrpRevizyonTutSahaValue(this string str)
        {
            switch (str)
            {
                case "0":
                    return JTMrpRevizyonTutSaha.mrtsHicbiri;
                case "1":
                    return JTMrpRevizyonTutSaha.mrtsEkAlan1;
                case "2":
                    return JTMrpRevizyonTutSaha.mrtsEkAlan2;
                case "3":
                    return JTMrpRevizyonTutSaha.mrtsSatirAcik1;
                case "4":
                    return JTMrpRevizyonTutSaha.mrtsSatirAcik2;
                case "5":
                    return JTMrpRevizyonTutSaha.mrtsSatirAcik3;
                case "6":
                    return JTMrpRevizyonTutSaha.mrtsSatirAcik4;
                case "7":
                    return JTMrpRevizyonTutSaha.mrtsSatirAcik5;
                case "8":
                    return JTMrpRevizyonTutSaha.mrtsSatirAcik6;
                case "9":
                    return JTMrpRevizyonTutSaha.mrtsSatirAcik7;
                // Two-character codes are matched as whole strings, so "10" is its own case and
                // "010" yields null.
                case "10":
                    return JTMrpRevizyonTutSaha.mrtsSatirAcik8;
                case "11":
                    return JTMrpRevizyonTutSaha.mrtsSatirAcik9;
                case "12":
                    return JTMrpRevizyonTutSaha.mrtsSatirAcik10;
                default:
                    return null;
            }
        }

        /// <summary>
        /// "0" is msPlanlanan, "1" is msKesinlesen and "2" is msHepsi.
        /// </summary>
        public static JTMrpSiparis? JTMrpSiparisValue(this string str)
        {
            switch (str)
            {
                case "0":
                    return JTMrpSiparis.msPlanlanan;
                case "1":
                    return JTMrpSiparis.msKesinlesen;
                case "2":
                    return JTMrpSiparis.msHepsi;
                default:
                    return null;
            }
        }

        /// <summary>
        /// "0" is ptBorcTarihi, "1" is ptAlacakTarihi and "2" is ptGununTarihi.
        /// </summary>
        public static JTPariteTarihiTipi? JTPariteTarihiTipiValue(this string str)
        {
            switch (str)
            {
                case "0":
                    return JTPariteTarihiTipi.ptBorcTarihi;
                case "1":
                    return JTPariteTarihiTipi.ptAlacakTarihi;
                case "2":
                    return JTPariteTarihiTipi.ptGununTarihi;
                default:
                    return null;
            }
        }

        /// <summary>
        /// Nine codes, "0" through "8". "0" gives KurHepsi and "8" gives Avukat.
        /// </summary>
        public static JTKurFarkiTipi? JTKurFarkiTipiValue(this string str)
        {
            switch (str)
            {
                case "0":
                    return JTKurFarkiTipi.KurHepsi;
                case "1":
                    return JTKurFarkiTipi.Alici;
                case "2":
                    return JTKurFarkiTipi.Satici;
                case "3":
                    return JTKurFarkiTipi.Kefil;
                case "4":
                    return JTKurFarkiTipi.Toptanci;
                case "5":
                    return JTKurFarkiTipi.Mustahsil;
                case "6":
                    return JTKurFarkiTipi.Diger;
                case "7":
                    return JTKurFarkiTipi.IhrIthKomisyon;
                case "8":
                    return JTKurFarkiTipi.Avukat;
                default:
                    return null;
            }
        }

        /// <summary>
        /// Twelve codes, "0" through "11", in declaration order, from Devir to Muhtelif.
        /// </summary>
        public static JTHareketTipAraligi? JTHareketTipAraligiValue(this string str)
        {
            switch (str)
            {
                case "0":
                    return JTHareketTipAraligi.Devir;
                case "1":
                    return JTHareketTipAraligi.Fatura;
                case "2":
                    return JTHareketTipAraligi.IadeFatura;
                case "3":
                    return JTHareketTipAraligi.Kasa;
                case "4":
                    return JTHareketTipAraligi.MusteriSenetleri;
                case "5":
                    return JTHareketTipAraligi.BorcSeneti;
                case "6":
                    return JTHareketTipAraligi.MusteriCeki;
                case "7":
                    return JTHareketTipAraligi.BorcCeki;
                case "8":
                    return JTHareketTipAraligi.ProtestoluSenet;
                case "9":
                    return JTHareketTipAraligi.KarsiliksizCek;
                // "10" and "11" are the only multi-character codes in this switch, so "12" or
                // higher gives null.
                case "10":
                    return JTHareketTipAraligi.Dekont;
                case "11":
                    return JTHareketTipAraligi.Muhtelif;
                default:
                    return null;
            }
        }

        /// <summary>
        /// "0" is cdBorc, "1" is cdAlacak and "2" is cdHepsi. JTFisAnaDetayTypeValue reads "1" as
        /// fdtBorc, so these two parsers interpret "1" differently.
        /// </summary>
        public static JTBorcAlacak? JTBorcAlacakValue(this string str)
        {
            switch (str)
            {
                case "0":
                    return JTBorcAlacak.cdBorc;
                case "1":
                    return JTBorcAlacak.cdAlacak;
                case "2":
                    return JTBorcAlacak.cdHepsi;
                default:
                    return null;
            }
        }

        /// <summary>
        /// Uses the same digit order as JTDovizKuruValue: "0" is DovizAlis through "3"
        /// EfektifSatis.
        /// </summary>
        public static JTDovCevrimTipi? JTDovCevrimTipiValue(this string str)
        {
            switch (str)
            {
                case "0":
                    return JTDovCevrimTipi.DovizAlis;
                case "1":
                    return JTDovCevrimTipi.DovizSatis;
                case "2":
                    return JTDovCevrimTipi.EfektifAlis;
                case "3":
                    return JTDovCevrimTipi.EfektifSatis;
                default:
                    return null;
            }
        }

        /// <summary>
        /// "0" is TKayit and "1" is TVade.
        /// </summary>
        public static JTTarihAraligi? JTTarihAraligiValue(this string str)
        {
            switch (str)
            {
                case "0":
                    return JTTarihAraligi.TKayit;
                case "1":
                    return JTTarihAraligi.TVade;
                default:
                    return null;
            }
        }

        /// <summary>
        /// Four codes, "0" through "3": "0" is bkdKilitliDegil and "3" is
        /// bkdTumKullanicilardaKilitli.
        /// </summary>
        public static JTBelgeKilitDurumTipi? JTBelgeKilitDurumTipiValue(this string str)
        {
            switch (str)
            {
                case "0":
                    return JTBelgeKilitDurumTipi.bkdKilitliDegil;
                case "1":
                    return JTBelgeKilitDurumTipi.bkdSadeceBanaAcik;
                case "2":
                    return JTBelgeKilitDurumTipi.bkdSeciliKullanicilaraAcik;
                case "3":
                    return JTBelgeKilitDurumTipi.bkdTumKullanicilardaKilitli;
                default:
                    return null;
            }
        }
        /// <summary>
        /// "0" is kitTumu, "1" is kitGuncelleme and "2" is kitSilme.
        /// </summary>
        public static JTKilitlenecekIslemTipi? JTKilitlenecekIslemTipiValue(this string str)
        {
            switch (str)
            {
                case "0":
                    return JTKilitlenecekIslemTipi.kitTumu;
                case "1":
                    return JTKilitlenecekIslemTipi.kitGuncelleme;
                case "2":
                    return JTKilitlenecekIslemTipi.kitSilme;
                default:
                    return null;
            }
        }

        /// <summary>
        /// "0" is sftSarjBos, "1" is sftSarj and "2" is sftSarjAnlik.
        /// </summary>
        public static JTSarjTip? JTSarjTipValue(this string str)
        {
            switch (str)
            {
                case "0":
                    return JTSarjTip.sftSarjBos;
                case "1":
                    return JTSarjTip.sftSarj;
                case "2":
                    return JTSarjTip.sftSarjAnlik;
                default:
                    return null;
            }
        }

        /// <summary>
        /// "0" is fitHicbiri and "1" is fitIlac.
        /// </summary>
        public static JTFaturaIlacTip? JTFaturaIlacTipValue(this string str)
        {
            switch (str)
            {
                case "0":
                    return JTFaturaIlacTip.fitHicbiri;
                case "1":
                    return JTFaturaIlacTip.fitIlac;
                default:
                    return null;
            }
        }

        /// <summary>
        /// "0" is ebsHicbiri, "1" is ebsYatirimTesvik and "2" is ebsIDIS.
        /// </summary>
        public static JTEBelgeSenaryo? JTEBelgeSenaryoValue(this string str)
        {
            switch (str)
            {
                case "0":
                    return JTEBelgeSenaryo.ebsHicbiri;
                case "1":
                    return JTEBelgeSenaryo.ebsYatirimTesvik;
                case "2":
                    return JTEBelgeSenaryo.ebsIDIS;
                default:
                    return null;
            }
        }

        /// <summary>
        /// "0" is bdAcik, "1" is bdKapatilmis and "2" is bdHepsi.
        /// </summary>
        public static JTBakiyeDurumu? JTBakiyeDurumuValue(this string str)
        {
            switch (str)
            {
                case "0":
                    return JTBakiyeDurumu.bdAcik;
                case "1":
                    return JTBakiyeDurumu.bdKapatilmis;
                case "2":
                    return JTBakiyeDurumu.bdHepsi;
                default:
                    return null;
            }
        }

        /// <summary>
        /// Letters "A", "S" and "Y". "Y" gives flYok, which is a member, so null only follows an
        /// unmatched string.
        /// </summary>
        public static JTFiyatListesi? JTFiyatListesiValue(this string str)
        {
            switch (str)
            {
                case "A":
                    return JTFiyatListesi.flAlis;
                case "S":
                    return JTFiyatListesi.flSatis;
                case "Y":
                    return JTFiyatListesi.flYok;
                default:
                    return null;
            }
        }

        /// <summary>
        /// "H" is ukHepsi and "X" is ukDegisenler. Any other letter yields null.
        /// </summary>
        public static JTUpdateKodu? JTUpdateKoduValue(this string str)
        {
            switch (str)
            {
                case "H":
                    return JTUpdateKodu.ukHepsi;
                case "X":
                    return JTUpdateKodu.ukDegisenler;
                default:
                    return null;
            }
        }

        /// <summary>
        /// Six codes, "0" through "5", in declaration order, from iegrHicbiri to iegrSipNoSipkont.
        /// </summary>
        public static JTIsEmriGruplamaSecenegi? JTIsEmriGruplamaSecenegiValue(this string str)
        {
            switch (str)
            {
                case "0":
                    return JTIsEmriGruplamaSecenegi.iegrHicbiri;
                case "1":
                    return JTIsEmriGruplamaSecenegi.iegrTekIsEmri;
                case "2":
                    return JTIsEmriGruplamaSecenegi.iegrStokKodu;
                case "3":
                    return JTIsEmriGruplamaSecenegi.iegrStokKoduYapKod;
                case "4":
                    return JTIsEmriGruplamaSecenegi.iegrSipno;
                case "5":
                    return JTIsEmriGruplamaSecenegi.iegrSipNoSipkont;
                default:
                    return null;
            }
        }

        /// <summary>
        /// "0" is sTumu, "1" is sYurtici and "2" is sYurtDisi.
        /// </summary>
        public static JTSipTipi? JTSipTipiValue(this string str)
        {
            switch (str)
            {
                case "0":
                    return JTSipTipi.sTumu;
                case "1":
                    return JTSipTipi.sYurtici;
                case "2":
                    return JTSipTipi.sYurtDisi;
                default:
                    return null;
            }
        }

        /// <summary>
        /// Six codes, "0" through "5". In JTFaturaKirilimValue "1" is fkCarikod, but here "1" is
        /// tskTesCariKod and "3" is tskCariKod.
        /// </summary>
        public static JTTopluSipIrsFatKirilim? JTTopluSipIrsFatKirilimValue(this string str)
        {
            switch (str)
            {
                case "0":
                    return JTTopluSipIrsFatKirilim.tskSiparisNo;
                case "1":
                    return JTTopluSipIrsFatKirilim.tskTesCariKod;
                case "2":
                    return JTTopluSipIrsFatKirilim.tskAciklama;
                case "3":
                    return JTTopluSipIrsFatKirilim.tskCariKod;
                case "4":
                    return JTTopluSipIrsFatKirilim.tskKosulKodu;
                case "5":
                    return JTTopluSipIrsFatKirilim.tskProjeVeCariKod;
                default:
                    return null;
            }
        }

        /// <summary>
        /// "0" is tstHesaplanmasin, "1" is tstTumuHesaplansin and "2" is tstSipDegerHesaplansin.
        /// </summary>
        public static JTTopluSipTevkifatHesap? JTTopluSipTevkifatHesapValue(this string str)
        {
            switch (str)
            {
                case "0":
                    return JTTopluSipTevkifatHesap.tstHesaplanmasin;
                case "1":
                    return JTTopluSipTevkifatHesap.tstTumuHesaplansin;
                case "2":
                    return JTTopluSipTevkifatHesap.tstSipDegerHesaplansin;
                default:
                    return null;
            }
        }

        /// <summary>
        /// "0" is tsdGuncellenmesin, and "1" through "4" give tsdDovizAlis through tsdEfektifSatis.
        /// JTDovizKuruValue reads "0" as dkAlis, so a JTDovizKuru code passed here selects a
        /// different member.
        /// </summary>
        public static JTTopluSipDovizKurGuncelleme? JTTopluSipDovizKurGuncellemeValue(this string str)
        {
            switch (str)
            {
                case "0":
                    return JTTopluSipDovizKurGuncelleme.tsdGuncellenmesin;
                case "1":
                    return JTTopluSipDovizKurGuncelleme.tsdDovizAlis;
                case "2":
                    return JTTopluSipDovizKurGuncelleme.tsdDovizSatis;
                case "3":
                    return JTTopluSipDovizKurGuncelleme.tsdEfektifAlis;
                case "4":
                    return JTTopluSipDovizKurGuncelleme.tsdEfektifSatis;
                default:
                    return null;
            }
        }

        /// <summary>
        /// Five codes in declaration order, from "0" for mdyFiyatBirimAgirlik through "4" for
        /// mdyScript.
        /// </summary>
        public static JTMasrafDagitimYontemi? JTMasrafDagitimYontemiValue(this string str)
        {
            switch (str)
            {
                case "0":
                    return JTMasrafDagitimYontemi.mdyFiyatBirimAgirlik;
                case "1":
                    return JTMasrafDagitimYontemi.mdyEsitDagitilsin;
                case "2":
                    return JTMasrafDagitimYontemi.mdySerbestYuzde;
                case "3":
                    return JTMasrafDagitimYontemi.mdySerbestTutar;
                case "4":
                    return JTMasrafDagitimYontemi.mdyScript;
                default:
                    return null;
            }
        }

        /// <summary>
        /// "0" is dekCari, "1" is dekStok, "2" is dekMuhasebe and "3" is dekBanka.
        /// </summary>
        public static JTDekontTip? JTDekontTipValue(this string str)
        {
            switch (str)
            {
                case "0":
                    return JTDekontTip.dekCari;
                case "1":
                    return JTDekontTip.dekStok;
                case "2":
                    return JTDekontTip.dekMuhasebe;
                case "3":
                    return JTDekontTip.dekBanka;
                default:
                    return null;
            }
        }

        /// <summary>
        /// Letters "H", "E" and "K": "H" is bftBFormDahilDegil, "E" is bftBFormDahil and "K" is
        /// bftBFormDahilEDevlet.
        /// </summary>
        public static JTBFormTipi? JTBFormTipiValue(this string str)
        {
            switch (str)
            {
                case "H":
                    return JTBFormTipi.bftBFormDahilDegil;
                case "E":
                    return JTBFormTipi.bftBFormDahil;
                case "K":
                    return JTBFormTipi.bftBFormDahilEDevlet;
                default:
                    return null;
            }
        }

        /// <summary>
        /// "0" is otNakit and "1" is otKrediKart. Like most parsers here, any other string,
        /// including null, returns null.
        /// </summary>
        public static JTOdemeTipi? JTOdemeTipiValue(this string str)
        {
            switch (str)
            {
                case "0":
                    return JTOdemeTipi.otNakit;
                case "1":
                    return JTOdemeTipi.otKrediKart;
                default:
                    return null;
            }
        }

        #endregion
        #endregion

    }
}
