/*
 * Root application module: registers the SQLite DbContext, the AutoMapper object mapper and its
 * profiles, then creates the database schema at startup if it is missing.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using Volo.Abp;
using Volo.Abp.AutoMapper;
using Volo.Abp.Modularity;

namespace Zalvotia.Ics.Weighbridge;

[DependsOn(typeof(WeighbridgeApplicationContractsModule), typeof(AbpAutoMapperModule))]
public class WeighbridgeApplicationModule : AbpModule
{
    public override void ConfigureServices(ServiceConfigurationContext context)
    {
        var connectionString = context.Services.GetConfiguration().GetConnectionString("Default");
        context.Services.AddDbContext<WeighbridgeDbContext>(options => options.UseSqlite(connectionString));

        context.Services.AddAutoMapperObjectMapper<WeighbridgeApplicationModule>();
        Configure<AbpAutoMapperOptions>(options =>
        {
            options.AddMaps<WeighbridgeApplicationModule>();
        });
    }

    public override void OnApplicationInitialization(ApplicationInitializationContext context)
    {
        // AddDbContext registers the context as scoped, so a scope is needed to resolve it outside
        // a request.
        using var scope = context.ServiceProvider.CreateScope();
        // EnsureCreated builds tables from the model only when the database does not exist; it
        // applies no migrations to an existing file.
        scope.ServiceProvider.GetRequiredService<WeighbridgeDbContext>().Database.EnsureCreated();
    }
}
