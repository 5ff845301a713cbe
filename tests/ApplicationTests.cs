using System;
using System.Collections.Generic;
using System.IO;
using FiscalTax.Application;
using FiscalTax.Framework;
using FiscalTax.Infrastructure.EventBus;
using Newtonsoft.Json.Linq;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Enterprise.Tests
{
    public class ApplicationTests
    {
        private class Recorder : IEventHandler<TEventEntity>
        {
            public readonly List<string> Seen = new List<string>();
            public bool Fail;

            public void HandleEvent(TEventEntity entity)
            {
                if (Fail)
                    throw new InvalidOperationException("handler failed");
                Seen.Add(entity.ActionName + ":" + entity.Message);
            }
        }

        [Fact]
        public void EventBusDeliversToSubscriberAndReportsToCallback()
        {
            Recorder handler = new Recorder();
            EventBus.Instance.Subscribe(handler);
            List<string> results = new List<string>();

            EventBus.Instance.Publish(new TEventEntity("openApp", "1001"), (e, ok, ex) => results.Add(e.Message + ":" + ok));
            handler.Fail = true;
            EventBus.Instance.Publish(new TEventEntity { ActionName = "openApp", Message = "1002" }, (e, ok, ex) => results.Add(e.Message + ":" + ok + ":" + ex.Message));

            Assert.Equal(new[] { "openApp:1001" }, handler.Seen);
            Assert.Equal(new[] { "1001:True", "1002:False:handler failed" }, results);
        }

        [Fact]
        public void IniSettingsReadBackBySection()
        {
            string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".ini");
            File.WriteAllText(path, "[OTHER]\napiUrl=http://wrong\n\n[SETTING]\n; comment\napiUrl = http://127.0.0.1:8080/api\n");
            try
            {
                Assert.Equal("http://127.0.0.1:8080/api", INIHelper.Read("SETTING", "apiUrl", path));
                Assert.Equal("", INIHelper.Read("SETTING", "missing", path));
                Assert.Equal("", INIHelper.Read("SETTING", "apiUrl", path + ".none"));
            }
            finally
            {
                File.Delete(path);
            }
        }

        [Fact]
        public void RequestSignatureIsTheMd5OfTheSignedText()
        {
            // RFC 1321 test suite: MD5("abc").
            Assert.Equal("900150983cd24fb0d6963f7d28e17f72", DataHelper.GetSignByStr("abc"));
            Assert.Equal(UserMd5.Encrypt("abc"), Encrypt.MD5("abc"));
        }

        [Fact]
        public void ContentSetFieldsAreSentBesideTheContentProperties()
        {
            DataContent content = new DataContent();
            content.Set("action", "getNotify");
            content.Set("pt", "");

            JObject json = JObject.FromObject(content);

            Assert.Equal("getNotify", (string)json["action"]);
            Assert.Equal("", (string)json["pt"]);
        }
    }
}
