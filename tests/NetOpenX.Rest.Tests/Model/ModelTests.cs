/*
 * Checks the models' mapping to and from the ERP objects and their metadata. ToCom copies a
 * model's values onto an ERP object and ToJson copies them back, header and lines separately.
 * ModelCommon describes a model's JSON properties, and the enum extensions convert between the JT
 * and T enum types.
 */
using System;
using System.Collections.Generic;
using NetOpenX.Rest.Core.Extention;
using NetOpenX.Rest.Core.Models;
using NetOpenX.Rest.Core.Models.OAuth;
using NetOpenX.Rest.Model.Enums;
using NetOpenX.Rest.Model.NetOpenX;
using NetOpenX.Rest.Tests.Core;
using NetOpenX50;
using Newtonsoft.Json.Linq;
using Xunit;

namespace NetOpenX.Rest.Tests.Model
{
    public class ModelTests
    {
        [Fact]
        public void ToComThenToJson_KeepsHeaderAndLinesThroughTheErp()
        {
            // The ERP objects come from the item's NKernel and NSirket, so the login must succeed
            // before any of them is created.
            var auth = new OAuthItem(LoginTests.Demo());
            Assert.True(auth.LogIn().IsSuccessful);
            var sent = new ForeignTradeExpenseStatement
            {
                DekontNo = 7,
                TransactSupport = true,
                MasrafKalems = new List<ForeignTradeExpenseStatementItem>
                {
                    new ForeignTradeExpenseStatementItem { MasrafKodu = "NAVLUN", DekontTipi = JTDekontTip.dekBanka, Tutar = 1250.5, Tarih = new DateTime(2026, 12, 1) },
                    new ForeignTradeExpenseStatementItem { MasrafKodu = "SIGORTA", DekontTipi = JTDekontTip.dekCari, Tutar = 80 }
                }
            };

            // The header is filled first; each line is then created with YeniMasraf on the same
            // statement and filled by its own item's ToCom.
            var dekont = auth.NKernel.yeniDisTicaret(auth.NSirket).YeniMasrafDekont(TDisTicTip.dttIthalat);
            sent.ToCom(ref dekont);
            foreach (var item in sent.MasrafKalems)
            {
                var kalem = dekont.YeniMasraf();
                item.ToCom(ref kalem);
            }

            var back = new ForeignTradeExpenseStatement();
            back.ToJson(dekont);
            Assert.Equal(7, back.DekontNo);
            Assert.True(back.TransactSupport);
            // A count of 2 shows both lines reached the statement; the lines themselves are read
            // back one by one by index.
            Assert.Equal(2, back.MasrafKalemAdedi);
            var line = new ForeignTradeExpenseStatementItem();
            // Index 0 is the first line added, so the order of the YeniMasraf calls is kept, and
            // the date survives the trip along with the code, type and amount.
            line.ToJson(dekont.get_MasrafKalem(0));
            Assert.Equal("NAVLUN", line.MasrafKodu);
            Assert.Equal(JTDekontTip.dekBanka, line.DekontTipi);
            Assert.Equal(1250.5, line.Tutar);
            Assert.Equal(new DateTime(2026, 12, 1), line.Tarih);
            line.ToJson(dekont.get_MasrafKalem(1));
            Assert.Equal("SIGORTA", line.MasrafKodu);
            auth.Dispose();
        }

        [Fact]
        public void Description_ListsTheModelsJsonProperties()
        {
            // Serialising the description gives an object with a title and a properties map keyed
            // by JSON property name.
            var schema = JObject.FromObject(ModelCommon.GetRestObjectDescription(typeof(ForeignTradeExpenseStatement)));
            Assert.Equal("ForeignTradeExpenseStatement", (string)schema["title"]);
            var properties = (JObject)schema["properties"];
            Assert.NotNull(properties["DekontNo"]);
            Assert.NotNull(properties["MasrafKalems"]);
            // No Handle entry is expected among the properties, while data properties such as
            // DekontNo and the line list are present.
            Assert.Null(properties["Handle"]);
        }

        [Fact]
        public void Enums_ConvertBothWays()
        {
            // The non-generic ToJEnum and ToNEnum results need a cast, while the generic overload
            // returns the target enum directly.
            Assert.Equal(JTFaturaTip.ftSFat, (JTFaturaTip)TFaturaTip.ftSFat.ToJEnum());
            Assert.Equal(TFaturaTip.ftSFat, (TFaturaTip)JTFaturaTip.ftSFat.ToNEnum());
            Assert.Equal(JTSaticiKoduBosIhtiyaclar.biGetirilsin, TSaticiKoduBosIhtiyaclar.biGetirilsin.ToJEnum<JTSaticiKoduBosIhtiyaclar>());
        }
    }
}
