/*
 * The pieces the search rests on. The database opens from the seed and resolves a site's country
 * from its domain or, without one, from its IP, which getHostIP looks up for a URL's host;
 * Config's settings survive saveConfig and a reload; the rules of EmailFilter.findEmailNames and
 * of AdvancedWebsiteFilter.filter/urlFilter.
 */
using System.Collections.Generic;
using Xunit;

namespace VELDATOR.Tests
{
    /// <summary>
    /// Joins the shared "app" collection, so xUnit runs these tests one at a time with EngineTests,
    /// which also writes to the database and changes Config.
    /// </summary>
    [Collection("app")]
    public class CoreTests
    {
        /// <summary>
        /// The first two rows have no IP, so the domain alone decides. The third row shows that a
        /// known domain wins over any IP. The .com rows show the IP deciding instead. The last two
        /// rows show that an unmatched IP, or no IP, gives an empty name rather than a default
        /// country.
        /// </summary>
        [Theory]
        [InlineData("http://www.acme-valves.de", "", "德国")]
        [InlineData("http://www.britpump.co.uk", "", "英国")]
        [InlineData("http://www.acme-valves.de", "198.51.100.7", "德国")]
        [InlineData("http://www.globalvalve.com", "198.51.100.7", "法国")]
        [InlineData("http://www.globalvalve.com", "172.20.1.1", "德国")]
        [InlineData("http://www.globalvalve.com", "10.1.2.3", "美国")]
        [InlineData("http://www.unknown.xy", "203.0.113.9", "日本")]
        [InlineData("http://www.globalvalve.com", "8.8.8.8", "")]
        [InlineData("http://www.globalvalve.com", "", "")]
        public void Country_comes_from_the_domain_else_from_the_ip(string homepage, string ip, string country)
        {
            // The list overload loads the whole country table, and the count of 52 pins the seed.
            // A changed seed therefore fails here before any lookup is checked.
            var countries = new List<calriren_country>();
            DataBase.country_read(countries);
            Assert.Equal(52, countries.Count);
            // The website overload picks one country from homepage and ip, and only its name is
            // compared.
            Assert.Equal(country, DataBase.country_read(new calriren_website { homepage = homepage, ip = ip }).name);
        }

        [Fact]
        public void Host_ip_is_looked_up_for_the_host_of_a_url_with_a_path()
        {
            // localhost resolves without a network, so the test shows that the path is stripped
            // and the host is looked up. Any non-empty answer passes.
            Assert.NotEqual("", StaticTools.getHostIP("http://localhost/contact.html"));
        }

        [Fact]
        public void Config_settings_survive_save_and_reload()
        {
            // Config is static, process-wide state, so the finally block restores it and saves it
            // again. Later tests, and the next run, then read the same file.
            try
            {
                Config.searchThread = 7;
                Config.searchMaxSubUrl = 33;
                Config.searchMode = 2;
                // The spaces and capitals are deliberate: the assertion expects "ball valve", so
                // saving or reloading must trim and lower-case the keyword.
                Config.keyword = " Ball Valve ";
                Config.engineFace = Config.autoShutdown = Config.onlyShowEnabledEngine = true;
                Config.basicFilterChina = Config.basicFilterOrg = Config.basicFilterB2B = Config.basicFilterNews = false;
                Config.basicFilterVideo = Config.basicFilterBBS = Config.basicFilterSE = Config.basicFilterOthers = false;
                Config.saveConfig();
                // Rerunning Config's static initialiser by reflection makes the asserted values
                // come from what saveConfig wrote, not from the fields just assigned.
                typeof(Config).TypeInitializer.Invoke(null, null);

                // Boxing the ints, the string and the bools into object arrays lets one assertion
                // compare them element by element, in order.
                Assert.Equal(new object[] { 7, 2, "ball valve", true, true, true },
                    new object[] { Config.searchThread, Config.searchMode, Config.keyword, Config.engineFace, Config.autoShutdown, Config.onlyShowEnabledEngine });
                Assert.Equal(new[] { false, false, false, false, false, false, false, false },
                    new[] { Config.basicFilterChina, Config.basicFilterOrg, Config.basicFilterB2B, Config.basicFilterNews,
                        Config.basicFilterVideo, Config.basicFilterBBS, Config.basicFilterSE, Config.basicFilterOthers });
                Assert.Equal(33, Config.searchMaxSubUrl);
            }
            finally
            {
                // Resets before saving so the config file holds the defaults again even when an
                // assertion above failed.
                App.ResetConfig();
                Config.saveConfig();
            }
        }

        /// <summary>
        /// Rows in order show these rules: duplicates are dropped; free-mail domains and
        /// placeholder addresses are dropped; a one-letter name is dropped; .com.cn and .info are
        /// kept; a mail subdomain, .travel and upper-case text are dropped.
        /// </summary>
        [Theory]
        [InlineData("<li>sales@acme-valves.de</li><li>info@acme-valves.de</li>", "sales@acme-valves.de,info@acme-valves.de")]
        [InlineData("info@acme.de, info@acme.de", "info@acme.de")]
        [InlineData("someone@163.com buyer@qq.com agent@126.com", "")]
        [InlineData("yourname@domain.com xx@xx.com", "")]
        [InlineData("a@acme.de", "")]
        [InlineData("sales@acme.com.cn", "sales@acme.com.cn")]
        [InlineData("sales@mail.acme.de", "")]
        [InlineData("sales@acme.info", "sales@acme.info")]
        [InlineData("sales@mail.acme.com", "")]
        [InlineData("sales@acme.travel", "")]
        [InlineData("SALES@ACME.DE", "")]
        public void Email_filter_keeps_business_addresses_only(string text, string expected)
        {
            // Joining with commas makes an empty result the empty string and checks the addresses
            // in the order they first appear.
            Assert.Equal(expected, string.Join(",", EmailFilter.findEmailNames(text)));
        }

        /// <summary>
        /// A de domain with a plain title is kept, while cn and hk domains are rejected whatever
        /// the text. With no domain, a Chinese place name rejects the site, in capitals, mixed case
        /// or Chinese characters, in the title or in the description.
        /// </summary>
        [Theory]
        [InlineData("de", "Acme Armaturen GmbH - Industrial Valves", "Gate valves made in Germany.", true)]
        [InlineData("cn", "Huaxin Valve Manufacturing", "Gate valve factory.", false)]
        [InlineData("hk", "Valve Trading", "", false)]
        [InlineData("", "Eastern Valve Co., Ltd. - Valve Manufacturer in ZHEJIANG", "", false)]
        [InlineData("", "Valve maker", "OEM valves from Ningbo.", false)]
        [InlineData("", "Valve maker", "阀门 广东", false)]
        public void Advanced_filter_rejects_by_country_title_and_description(string domain, string title, string desc, bool kept)
        {
            var w = new calriren_website { title = title, desc1 = desc };
            // Setting country.domain straight away works only because a new calriren_website
            // already holds a country object.
            w.country.domain = domain;
            Assert.Equal(kept, AdvancedWebsiteFilter.filter(w));
        }

        /// <summary>
        /// A place name rejects the URL whether it sits in the host or in the path.
        /// </summary>
        [Theory]
        [InlineData("http://www.acme-valves.de", true)]
        [InlineData("http://www.ningbo-valves.com", false)]
        [InlineData("http://www.valves.com/shanghai/", false)]
        public void Advanced_url_filter_rejects_by_place_names(string url, bool kept)
        {
            Assert.Equal(kept, AdvancedWebsiteFilter.urlFilter(url));
        }
    }
}
