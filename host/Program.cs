/*
 * Boots ABP from its root module and initializes it after Build, so the database exists before
 * requests, then serves Razor pages.
 */
using Zalvotia.Ics.Weighbridge.Web.Host;

var builder = WebApplication.CreateBuilder(args);
var abpApplication = await builder.Services.AddApplicationAsync<WeighbridgeWebHostModule>();

var app = builder.Build();
await abpApplication.InitializeAsync(app.Services);
app.UseStaticFiles();
app.UseRouting();
app.MapRazorPages();
await app.RunAsync();
