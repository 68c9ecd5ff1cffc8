/*
 * End-to-end tests that boot the real host in memory through WebApplicationFactory, drive its
 * Razor pages over HTTP and check the rendered HTML. One WeighbridgeHostFactory is shared by every
 * test in the class, so all tests write into the same temporary SQLite file, and rows from one
 * test stay visible to the next. Names are made unique with new GUIDs, or assertions look only for
 * what a test seeded. Data is seeded straight through WeighbridgeDbContext from a fresh scope,
 * while forms are posted like a browser after reading the antiforgery token from the page.
 */
using System.Net;
using System.Text.RegularExpressions;
using Microsoft.AspNetCore.Mvc.Testing;
using Microsoft.Extensions.DependencyInjection;
using Xunit;
using Zalvotia.Ics.Weighbridge.Clients;
using Zalvotia.Ics.Weighbridge.Records;

namespace Zalvotia.Ics.Weighbridge.Web.Tests;

public class WeighbridgeHostFactory : WebApplicationFactory<Program>
{
    public WeighbridgeHostFactory()
    {
        // Set before the host is built, so this run's ConnectionStrings:Default points at a new
        // SQLite file in the temp folder.
        Environment.SetEnvironmentVariable("ConnectionStrings__Default", $"Data Source={Path.GetTempPath()}{Guid.NewGuid()}.db");
    }
}

public class WeighbridgeWebTests : IClassFixture<WeighbridgeHostFactory>
{
    private readonly WeighbridgeHostFactory _factory;
    private readonly HttpClient _client;

    public WeighbridgeWebTests(WeighbridgeHostFactory factory)
    {
        _factory = factory;
        _client = factory.CreateClient();
    }

    /// <summary>
    /// Each call opens a new scope, so the context starts with no tracked rows and reads what the
    /// site has saved.
    /// </summary>
    private WeighbridgeDbContext CreateDbContext() => _factory.Services.CreateScope().ServiceProvider.GetRequiredService<WeighbridgeDbContext>();

    private async Task AddAsync(params object[] entities)
    {
        var dbContext = CreateDbContext();
        dbContext.AddRange(entities);
        await dbContext.SaveChangesAsync();
    }

    // Posts as a browser does: with the form page's antiforgery token and cookie.
    private async Task<HttpStatusCode> PostNameAsync(string url, string name)
    {
        var token = Regex.Match(await _client.GetStringAsync(url), "__RequestVerificationToken\" type=\"hidden\" value=\"([^\"]+)").Groups[1].Value;
        var form = new Dictionary<string, string> { ["__RequestVerificationToken"] = token, ["ViewModel.Name"] = name };
        return (await _client.PostAsync(url, new FormUrlEncodedContent(form))).StatusCode;
    }

    [Fact]
    public async Task Home_ShowsWeighbridgeMenu()
    {
        var html = await _client.GetStringAsync("/");

        // Each entry is a path tail and its link text; the goods entry must appear as a full
        // anchor with href /Weighbridge/Clients/WeighbridgeGoods and text Goods.
        foreach (var entry in new[] { "Clients/WeighbridgeGoods\">Goods", "Clients/WeighbridgeReceivingUnit\">Receiving units", "Clients/WeighbridgeClient/CreateModal\">Station client", "Records/WeighbridgeRecord\">Weighing records", "Records/WeighbridgeHistory\">Weighing history", "Reports/GoodsNameWeight\">Weight by goods name" })
        {
            Assert.Contains($"<a href=\"/Weighbridge/{entry}</a>", html);
        }
    }

    [Theory]
    [InlineData("WeighbridgeGoods")]
    [InlineData("WeighbridgeReceivingUnit")]
    public async Task Items_AreCreatedListedAndEdited(string page)
    {
        var url = "/Weighbridge/Clients/" + page;
        // GUID names keep rows from other tests and theory runs from matching.
        var first = Guid.NewGuid().ToString();
        var second = Guid.NewGuid().ToString();

        Assert.Equal(HttpStatusCode.NoContent, await PostNameAsync(url + "/CreateModal", first));
        // The status of the second create is not checked; only its row in the list is.
        await PostNameAsync(url + "/CreateModal", second);
        var list = await _client.GetStringAsync(url);
        Assert.Contains($"<td>{second}</td>", list);

        // Takes the first EditModal id after the first name's cell; the dot does not cross line
        // breaks, so the name and its link must be on one rendered line.
        var editUrl = url + "/EditModal?id=" + Regex.Match(list, $"<td>{first}</td>.*?EditModal\\?id=([^\"]+)").Groups[1].Value;
        Assert.Contains($"value=\"{first}\"", await _client.GetStringAsync(editUrl));
        Assert.Equal(HttpStatusCode.NoContent, await PostNameAsync(editUrl, "edited " + first));
        list = await _client.GetStringAsync(url);
        Assert.Contains($"<td>edited {first}</td>", list);
        // The old cell must be gone, so the edit changed the row rather than adding one.
        Assert.DoesNotContain($"<td>{first}</td>", list);
    }

    [Fact]
    public async Task Client_IsCreated()
    {
        var name = Guid.NewGuid().ToString();

        Assert.Equal(HttpStatusCode.NoContent, await PostNameAsync("/Weighbridge/Clients/WeighbridgeClient/CreateModal", name));

        // Checked in the database, since this test reads no list page for clients.
        Assert.Contains(CreateDbContext().WeighbridgeClients, x => x.Name == name);
    }

    [Fact]
    public async Task FormLabels_ShowResourceTexts()
    {
        var html = await _client.GetStringAsync("/Weighbridge/Clients/WeighbridgeClient/CreateModal");

        // The Display key WeighbridgeClientName must come out as the resource text.
        Assert.Contains(">Client name</label>", html);
    }

    [Fact]
    public async Task Records_ShowDefaultRangeAndChoices()
    {
        await AddAsync(new WeighbridgeGoods { Name = "Basalt" }, new WeighbridgeReceivingUnit { Name = "West Quarry" });

        var html = await _client.GetStringAsync("/Weighbridge/Records/WeighbridgeRecord");

        // The default window runs from midnight one month back to 23:59:59 today.
        Assert.Contains($"value=\"{DateTime.Today.AddMonths(-1):yyyy-MM-dd}T00:00:00.000\"", html);
        Assert.Contains($"value=\"{DateTime.Today:yyyy-MM-dd}T23:59:59.000\"", html);
        Assert.Contains("<option value=\"Basalt\">Basalt</option>", html);
        Assert.Contains("<option value=\"West Quarry\">West Quarry</option>", html);
    }

    /// <summary>
    /// Each case gives a query, the vehicle expected and the one excluded; "K-A" is a substring of
    /// TRUCK-A1 only, and an empty GoodsName is ignored.
    /// </summary>
    [Theory]
    [InlineData("GoodsName=Coal", "TRUCK-A1", "TRUCK-B2")]
    [InlineData("ForwardingUnit=South", "TRUCK-B2", "TRUCK-A1")]
    [InlineData("VehicleNo=K-A", "TRUCK-A1", "TRUCK-B2")]
    [InlineData("GoodsName=&ForwardingUnit=North", "TRUCK-A1", "TRUCK-B2")]
    public async Task Records_AreFiltered(string query, string shown, string hidden)
    {
        // Rows pile up across the four runs in the shared database; the checks still hold because
        // both vehicles repeat with the same values.
        await AddAsync(
            new WeighbridgeRecord { VehicleNo = "TRUCK-A1", GoodsName = "Coal", ForwardingUnit = "North", RecordTime = DateTime.Now },
            new WeighbridgeRecord { VehicleNo = "TRUCK-B2", GoodsName = "Sand", ForwardingUnit = "South", RecordTime = DateTime.Now });

        var html = await _client.GetStringAsync("/Weighbridge/Records/WeighbridgeRecord?" + query);

        Assert.Contains($"<td>{shown}</td>", html);
        Assert.DoesNotContain($"<td>{hidden}</td>", html);
    }

    [Fact]
    public async Task RecordDetail_ShowsRecord()
    {
        var record = new WeighbridgeRecord { VehicleNo = "TRUCK-D4", GoodsName = "Gravel", ForwardingUnit = "East", Weight = 31.5, RecordTime = DateTime.Now };
        // AddAsync saves this same instance, so record.Id holds the key EF assigned.
        await AddAsync(record);

        var html = await _client.GetStringAsync("/Weighbridge/Records/WeighbridgeRecord/DetailModal?id=" + record.Id);

        Assert.Contains("<dd>TRUCK-D4</dd>", html);
        Assert.Contains("<dd>31.5</dd>", html);
    }

    [Fact]
    public async Task History_ListsNewestFirst()
    {
        await AddAsync(
            new WeighbridgeHistory { DeviceNo = "DEVICE-OLD", RecordTime = DateTime.Now.AddHours(-1) },
            new WeighbridgeHistory { DeviceNo = "DEVICE-NEW", RecordTime = DateTime.Now });

        var html = await _client.GetStringAsync("/Weighbridge/Records/WeighbridgeHistory");

        // Passes only if DEVICE-NEW is found and comes before DEVICE-OLD in the page.
        Assert.InRange(html.IndexOf("<td>DEVICE-NEW</td>"), 0, html.IndexOf("<td>DEVICE-OLD</td>"));
    }

    [Fact]
    public async Task Report_SumsWeightPerGoodsNameInSentRange()
    {
        await AddAsync(
            new WeighbridgeRecord { GoodsName = "Limestone", Weight = 10, RecordTime = DateTime.Today },
            new WeighbridgeRecord { GoodsName = "Limestone", Weight = 5, RecordTime = DateTime.Today.AddDays(-3) },
            new WeighbridgeRecord { GoodsName = "Limestone", Weight = 100, RecordTime = DateTime.Today.AddDays(-10) },
            new WeighbridgeRecord { GoodsName = "Clay", Weight = 7, RecordTime = DateTime.Today });

        // Only the start is sent, seven days back; the end is left to the page.
        var html = await _client.GetStringAsync($"/Weighbridge/Reports/GoodsNameWeight?FilterStartTime={DateTime.Today.AddDays(-7):yyyy-MM-dd}T00:00");

        // 10 today plus 5 three days ago make 15; the 100 from ten days ago is outside the range.
        Assert.Contains("<td>Limestone</td><td>15</td>", html);
        Assert.Contains("<td>Clay</td><td>7</td>", html);
    }
}
