/*
 * Drives a running site over HTTP and checks the HTML or the status it returns: widget order, the
 * appended CSS class, an empty container, the role-gated comment manager link, the per-session
 * visitor counter and the mobile redirect. Each test passes the module settings as query-string
 * parameters on Default.aspx. A new client made by Browser has its own cookies, so it acts as a
 * new visitor with a new session.
 */
using System;
using System.Net;
using System.Net.Http;
using System.Text.RegularExpressions;
using Xunit;

/// <summary>Runs against the site that "./start test" serves at SITE_URL.</summary>
public class SiteTests
{
    /// <summary>
    /// Falls back to the local address when SITE_URL is not set.
    /// </summary>
    static readonly string site = Environment.GetEnvironmentVariable("SITE_URL") ?? "http://127.0.0.1:8080";

    // A client is one browser: its cookies carry the session and the sign-in.
    static HttpClient Browser(bool followRedirects = true)
    {
        // With followRedirects false, the client hands back the redirect response itself, which
        // lets the mobile test read its status and Location.
        HttpClientHandler handler = new HttpClientHandler { CookieContainer = new CookieContainer(), AllowAutoRedirect = followRedirects };
        return new HttpClient(handler) { BaseAddress = new Uri(site), Timeout = TimeSpan.FromMinutes(2) };
    }

    static string Get(HttpClient browser, string url)
    {
        // Blocks until the page arrives; GetStringAsync throws on a non-success status.
        return browser.GetStringAsync(url).Result;
    }

    static string Container(string page)
    {
        // Group 2 is everything from the container div's opening tag up to the form end, across
        // lines; if nothing matches, the result is an empty string.
        return Regex.Match(page, "<div id=\"\\w*pnlContainer\" class=\"([^\"]*)\">(.*)</form>", RegexOptions.Singleline).Groups[2].Value;
    }

    [Fact]
    public void WidgetsAppearInTheirFixedOrder()
    {
        string page = Get(Browser(), "/Default.aspx?ShowRegisterLinkSetting=true&ShowOnlineStatisticsSetting=true&ShowLoginLinkSetting=true"
            + "&ShowDateTimeControlSetting=true&DateTimeFormatSetting=yyyy-MM-dd&ShowMembershipStatisticsSetting=true");
        string container = Container(page);
        // The trailing "<" requires the name to be followed by a tag, as the host widget's
        // rendered text is.
        int login = container.IndexOf("LoginLink<");
        int register = container.IndexOf("RegisterLink<");
        int date = container.IndexOf("<span class=\"datetimelabel\">" + DateTime.Now.ToString("yyyy-MM-dd") + "</span>");
        int online = container.IndexOf("OnlineStatisticsControl");
        int membership = container.IndexOf("MembershipStatisticsControl");
        // The chain also proves that every marker was found: an IndexOf of -1 after a found one
        // breaks the order. The container is passed as the failure message.
        Assert.True(login >= 0 && login < register && register < date && date < online && online < membership, container);
        Assert.DoesNotContain("LoginNoLink", container);
    }

    [Fact]
    public void CustomCssClassIsAppendedToTheContainer()
    {
        Assert.Contains("class=\"module mine\"", Get(Browser(), "/Default.aspx?CustomCssClassSetting=mine"));
    }

    [Fact]
    public void NoSettingsLeaveTheContainerEmpty()
    {
        string container = Container(Get(Browser(), "/Default.aspx"));
        // Fails if any visible character directly follows the end of a tag.
        Assert.DoesNotMatch(">[^<\\s]", container);
    }

    [Fact]
    public void CommentManagerLinkIsShownOnlyToASignedInAdminOrPublisher()
    {
        string url = "/Default.aspx?ShowArticleCommentManagerSetting=true";
        Assert.DoesNotContain("CommentManager.aspx", Get(Browser(), url));
        // Alice signs in with no roles, so the link must stay hidden for her as well.
        Assert.DoesNotContain("CommentManager.aspx", Get(Browser(), "/SignIn.aspx?user=alice&ReturnUrl=" + Uri.EscapeDataString(url)));

        // Bob has the Admins role; the sign-in page redirects back to the module page, and the
        // client follows it with its new cookie.
        string page = Get(Browser(), "/SignIn.aspx?user=bob&roles=Admins&ReturnUrl=" + Uri.EscapeDataString(url));
        Assert.Contains("<a class=\"sitelink\" href=\"/Article/CommentManager.aspx\">Comment Manager</a>", page);
    }

    [Fact]
    public void CounterCountsEachSessionOnce()
    {
        string url = "/Default.aspx?ShowCounterSetting=true&NumberDisplaySetting=5&HeaderTextSetting=Visitors&FooterTextSetting=so+far";
        Regex counter = new Regex("Visitors</span>\\s*<span[^>]*>(.*?)</span>\\s*<span[^>]*>so far</span>");
        HttpClient browser = Browser();
        string first = counter.Match(Get(browser, url)).Groups[1].Value;
        Assert.Matches("^\\d{5}$", first);
        // Same client and same session: the count must not change.
        Assert.Equal(first, counter.Match(Get(browser, url)).Groups[1].Value);
        // A new client starts a new session, so the count goes up by one.
        Assert.Equal(int.Parse(first) + 1, int.Parse(counter.Match(Get(Browser(), url)).Groups[1].Value));

        string images = counter.Match(Get(browser, url + "&UseImageSetting=true")).Groups[1].Value;
        // The backreference makes each alt equal its file's digit; five images match the
        // five-digit padding.
        Assert.Equal(5, Regex.Matches(images, "<img src=\"/Counter/images/(\\d)\\.gif\" alt=\"\\1\" />").Count);
    }

    [Theory]
    [InlineData("Mozilla/5.0 (iPhone; CPU iPhone OS 17_0 like Mac OS X) AppleWebKit/605.1.15 Mobile/15E148", "/m")]
    [InlineData("Mozilla/5.0 (X11; Linux x86_64; rv:120.0) Gecko/20100101 Firefox/120.0", null)]
    public void PhonesAreRedirectedToTheMobileUrl(string userAgent, string redirect)
    {
        HttpClient browser = Browser(false);
        browser.DefaultRequestHeaders.TryAddWithoutValidation("User-Agent", userAgent);
        HttpResponseMessage response = browser.GetAsync("/Default.aspx?ShowMobileDetectSetting=true&MobileUrlSetting=/m").Result;
        Assert.Equal(redirect == null ? HttpStatusCode.OK : HttpStatusCode.Found, response.StatusCode);
        Uri location = response.Headers.Location;
        // Location may be relative, so it is resolved against the site and only its path is
        // compared.
        Assert.Equal(redirect, location == null ? null : new Uri(new Uri(site), location).AbsolutePath);
    }
}
