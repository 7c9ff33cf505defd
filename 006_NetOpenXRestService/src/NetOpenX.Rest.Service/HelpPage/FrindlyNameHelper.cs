/*
 * Maps a fixed set of prefix keys, each ending in "_v2_", to short alternate names, and formats a
 * matched name as a suffix in parentheses for display. The lookup is exact and case-sensitive
 * because the dictionary uses the default string comparer. Callers must pass the whole key,
 * including the trailing "_v2_", or they get no match.
 */
using System.Collections.Generic;

namespace NetOpenX.Rest.Service.HelpPage
{
    public static class FrindlyNameHelper
    {

        /// <summary>
        /// Built once when the class is first used and only read afterwards. Keys must stay unique:
        /// a duplicate key in this initializer throws during type initialization, which makes the
        /// whole class unusable.
        /// </summary>
        private static IDictionary<string, string> actionTypeDictionary = new Dictionary<string, string>()
        {
            { "ExRates_v2_","Kur"},
            { "CheckAndPNotesMain_v2_","CekSenetAna"},
            { "ARPTransactions_v2_","CariHareket"},
            { "SafeDeposits_v2_","Kasa"},
            { "GLSlips_v2_","FisAna"},
            { "ItemSlips_v2_","Fatura"},
            { "ForExs_v2_","Doviz"},
            { "ProducerReceipt_v2_","Mustahsil"},
            { "Print_v2_","Basim"},
            { "GLAccounts_v2_","MuPlan" },
            { "EDocument_v2_","EBelge" },
            { "BatchInvoicing_v2_","TopluFatura" },
            { "ARPs_v2_","Cari" },
            { "ItemTransactions_v2_","StokHareket"},
            { "Queries_v2_","NetRS"},
            { "Items_v2_","Stok"},
            { "Project_v2_","Proje"},
            { "DynamicWarehsSlips_v2_","DinamikDepo"},
            { "StatementsHeader_v2_","DekoMas" },
            { "MixedReceiptsMain_v2_","HizliTahsilatAna" },
            { "CompaniesInfo_v2_","Sirketler30" },
            { "WorkFlow_v2_","WFTObject" },
            { "ContractsMain_v2_","BaglantiAna" },
            { "FinishedGoodsReceiptWChanges_v2_","SerbestUSK" },
            { "ProductionFlow_v2_","UAK" },
            { "FinishedGoodsReceipt_v2_","Uretim" },
            { "BOM_v2_","IReceteAna"},
            { "MaintenanceOrders_v2_","BakimEmri" },
            { "ProductionOrder_v2_","IsEmri"},
            { "QualityControls_v2_","KaliteKontrol"},
            { "PlanningRecord_v2_","PlanlamaKayitlari"},
            { "BankAccountTransaction_v2_","BankaHesTraAna"},
            { "BankRemittanceTransfer_v2_","BankaHavaleEftVirman" },
            { "ProcessControl_v2_","ProsesKontrol" },
            { "CheckAndPNoteStatements_v2_","DekCekSen"},
            { "ProductionOrderFromBOM_v2_","RecetedenIsemri" },
            { "Company_v2_","Sirket" },
            { "ProductMaterialCost_v2_","UrunMalzemeMaliyet" },
            { "Mrp_v2_","Mrp" },
            { "ItemCounting_v2_","StokSayimGirisiAna" },
            { "ItemCountingProcessing_v2_","StokSayimIsleme" },
            { "ARPsAging_v2_","Yaslandirma" },
            { "DemandOffer_v2_","Talep-Teklif" },
            { "Notification_v2_","DorlevelBildirim" },
            { "DocumentLocking_v2_","BelgeKilitleme" },
            { "FlexibleConfiguration_v2_","EsnekYapilandirma" },
            { "ManualSettlement_v2_","OzelHesKapat" },
            { "ForeignTradeExpenseStatement_v2_","DisTicMasrafDekont" },
            { "CreditCardCollectionMain_v2_","KrediKartiTahsilat" },

        };

        /// <summary>
        /// Example: "Items_v2_" yields " (Stok)", with a leading space so the result can be
        /// appended straight after another label. Any unknown key yields an empty string, so
        /// callers can concatenate the result without checking it first. A null key throws
        /// ArgumentNullException from ContainsKey.
        /// </summary>
        public static string GetFriendlyName(string key)
        {
            if (actionTypeDictionary.ContainsKey(key))
                return string.Format(" ({0})", actionTypeDictionary[key]);

            return "";
        }
    }
}
