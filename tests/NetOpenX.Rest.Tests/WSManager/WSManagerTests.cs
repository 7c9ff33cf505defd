/*
 * Runs the manager's controller against a temporary service folder and checks what it writes to
 * the settings file, by reading that file back the way the service loads it. Each test registers
 * the folder in the current user's registry. Dispose undoes every registry change, restores the
 * shared settings snapshot and deletes the folder.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Microsoft.Win32;
using NetOpenX.Rest.Core.BLL;
using NetOpenX.Rest.Core.Models;
using NetOpenX.Rest.Service.WSManager;
using Xunit;

namespace NetOpenX.Rest.Tests.WSManager
{
    /// <summary>
    /// Disabling parallel runs keeps these tests away from others that use the same registry keys
    /// and the ServiceParamManager.Self singleton.
    /// </summary>
    [CollectionDefinition(nameof(WSManagerTests), DisableParallelization = true)]
    public class WSManagerCollection
    {
    }

    /// <summary>
    /// The manager's controller, without its window, on a service folder in temp remembered as the chosen one;
    /// the registry values and the shared settings it touches are put back afterwards.
    /// </summary>
    [Collection(nameof(WSManagerTests))]
    public class WSManagerTests : IDisposable
    {
        /// <summary>
        /// xUnit creates a new instance per test, so each test gets its own folder name from a
        /// fresh GUID.
        /// </summary>
        private readonly string folder = Path.Combine(Path.GetTempPath(), "wsmanager-" + Guid.NewGuid().ToString("N"));
        /// <summary>
        /// Snapshotted before any test code runs, so Dispose can put the singleton back as it was.
        /// </summary>
        private readonly string paramsBefore = ServiceParamManager.Self.Param.Serialize();
        private readonly List<Action> restore = new List<Action>();

        private string SettingsFile => Path.Combine(folder, "NetOpenX.Rest.Service.json");

        public WSManagerTests()
        {
            Directory.CreateDirectory(folder);
            SetRegistry(NetOpenXRestController.RegistryKey, NetOpenXRestController.ConfigPathValue, folder);
        }

        /// <summary>
        /// Records the previous value before overwriting it. The undo deletes the value when there
        /// was none before, and otherwise writes the old one back.
        /// </summary>
        private void SetRegistry(string keyPath, string name, string value)
        {
            using (var key = Registry.CurrentUser.CreateSubKey(keyPath))
            {
                object old = key.GetValue(name);
                key.SetValue(name, value);
                restore.Add(() =>
                {
                    using (var k = Registry.CurrentUser.CreateSubKey(keyPath))
                    {
                        if (old == null)
                        {
                            k.DeleteValue(name, false);
                        }
                        else
                        {
                            k.SetValue(name, old);
                        }
                    }
                });
            }
        }

        public void Dispose()
        {
            // Registry undos run first, then the singleton is reset from the snapshot, and the
            // folder goes last.
            restore.ForEach(undo => undo());
            var prms = new ServiceParams();
            prms.DeSerialize(paramsBefore);
            ServiceParamManager.Self.Update(prms);
            Directory.Delete(folder, true);
        }

        /// <summary>The settings file as the service reads it at its next start.</summary>
        private ServiceParams ReadAsTheServiceDoes()
        {
            // A fresh manager instead of the singleton, so only the file contents decide the
            // result.
            var manager = new ServiceParamManager();
            Assert.True(manager.Load(SettingsFile));
            return manager.Param;
        }

        [Fact]
        public void Save_WritesTheFormsValues_AndKeepsTheFieldsTheFormDoesNotEdit()
        {
            File.WriteAllText(SettingsFile, "{\"ServiceHttpUrl\":\"http://localhost:8088/\",\"MaxThreadCount\":10,\"ConnectionString\":\"gizli\"," +
                "\"LicenseServerUrl\":\"http://lisans\",\"SsoServiceAddr\":\"http://sso\",\"QueueIdleTime\":30,\"IsSwaggerActivated\":true}");

            // Only the URL and thread count are set on the new params, so the assertions below
            // show that the other fields come from the existing file.
            new NetOpenXRestController(null).ChangeServiceParams(new ServiceParams { ServiceHttpUrl = "http://localhost:8099/", MaxThreadCount = 4 }, false);

            var saved = ReadAsTheServiceDoes();
            Assert.Equal("http://localhost:8099/", saved.ServiceHttpUrl);
            Assert.Equal(4, saved.MaxThreadCount);
            Assert.Equal("gizli", saved.ConnectionString);
            Assert.Equal("http://lisans", saved.LicenseServerUrl);
            Assert.Equal("http://sso", saved.SsoServiceAddr);
            Assert.Equal(30, saved.QueueIdleTime);
            Assert.True(saved.IsSwaggerActivated);
        }

        [Fact]
        public void DbLogin_IsStoredEncrypted_AndTheServiceDecryptsIt()
        {
            SetRegistry(@"Software\Dorlevel", "DBUserName", "RESTUSER");
            SetRegistry(@"Software\Dorlevel", "DBUserPassword", "s3cr3t");
            File.WriteAllText(SettingsFile, "{\"ServiceHttpUrl\":\"http://localhost:8088/\"}");

            Assert.True(new NetOpenXRestController(null).ReadFromRegistery(folder));

            var saved = ReadAsTheServiceDoes();
            // The raw file must not hold the plain password, yet GetConnection returns it, so it
            // is stored encoded and decoded on read.
            Assert.DoesNotContain("s3cr3t", File.ReadAllText(SettingsFile));
            Assert.Equal("RESTUSER", saved.GetConnection().DbUserName);
            Assert.Equal("s3cr3t", saved.GetConnection().DBPassword);
            Assert.Equal("http://localhost:8088/", saved.ServiceHttpUrl);
        }
    }
}
