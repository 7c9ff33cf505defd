/*
 * Runs a console walkthrough of the REST client SDK. It builds one oAuth2 login from the optional
 * address and password arguments and pings the service, which needs no login. It then prints the
 * first part of the DemandOffer description and posts a two-line invoice of type ftSFat, printing
 * either the saved number or the error. Only the invoice post decides the exit code.
 */
using System;
using System.Collections.Generic;
using NetOpenX.Rest.Client.BLL;
using NetOpenX.Rest.Client.Model;
using NetOpenX.Rest.Client.Model.Enums;
using NetOpenX.Rest.Client.Model.NetOpenX;

namespace NetOpenX.Rest.Client.Example
{
    /// <summary>
    /// İstemci SDK örneği: servise giriş, Ping, bir kaynağın tanımı ve bir fatura kaydı.
    /// Kullanım: NetOpenX.Rest.Client.Example.exe [servis adresi] [şifre]
    /// </summary>
    internal static class Program
    {
        private static int Main(string[] args)
        {
            // If an argument is missing, a local address and a default password are used. The same
            // address serves both the unauthenticated Ping and the login that the managers use.
            string serviceUri = args.Length > 0 ? args[0] : "http://localhost:8088/";
            var login = new oAuth2
            {
                ServiceUri = serviceUri,
                UserName = "NETSIS",
                Password = args.Length > 1 ? args[1] : "net1",
                BranchCode = 0,
                DbName = "DEMO",
                DbUser = "TEMELSET",
                DbPassword = "",
                DbType = JNVTTipi.vtMSSQL
            };

            Console.WriteLine("Ping: " + new PublicManager(serviceUri).Ping());

            string definitions = new DemandOfferManager(login).Describe();
            // Math.Min keeps Substring in range. A 40-character description prints whole, while a
            // 500-character one prints only its first 160 characters; either way "..." follows.
            Console.WriteLine("DemandOffer definitions: " + definitions.Substring(0, Math.Min(160, definitions.Length)) + "...");

            var invoice = new ItemSlips
            {
                FaturaTip = JTFaturaTip.ftSFat,
                FatUst = new ItemSlipsHeader { Tip = JTFaturaTip.ftSFat, FATIRS_NO = "ORN000000000001", CariKod = "120-01-001", Tarih = DateTime.Today },
                Kalems = new List<ItemSlipLines>
                {
                    new ItemSlipLines { StokKodu = "STK-1", STra_GCMIK = 2, STra_NF = 150.5 },
                    new ItemSlipLines { StokKodu = "STK-2", STra_GCMIK = 1, STra_NF = 40 }
                }
            };
            TResult<ItemSlips> result = new ItemSlipsManager(login).PostInternal(invoice);
            if (result.IsSuccessful)
                Console.WriteLine($"Invoice saved: {result.Data.FatUst.FATIRS_NO}, customer {result.Data.FatUst.CariKod}, {result.Data.Kalems.Count} lines");
            else
                Console.WriteLine($"Invoice not saved: ErrorCode={result.ErrorCode}, ErrorDesc={result.ErrorDesc}");

            // The exit code is 0 only when the invoice post succeeds. The Ping and Describe
            // results never change it.
            return result.IsSuccessful ? 0 : 1;
        }
    }
}
