/*
 * Declares the ABP module for the RIS application contracts. Its DependsOn attributes make ABP
 * load the shared, domain shared, masterdata, user management, name translator, requests portal,
 * DDD application, authorization, file management, WhatsApp, notifications, general ledger,
 * invoicing and inventory modules before this one. The class has no body, so all of its effect
 * comes from these attributes.
 */
using AbpEx.GeneralLedger;
using AbpExt.FileManagement;
using AbpExt.WhatsApp;
using Dignite.Abp.Notifications;
using Melteria.Invoicing;
using Melteria.Inventory;
using Melteria.Masterdata;
using Melteria.NameTranslator;
using Melteria.RequestsPortal;
using Melteria.Shared;
using Melteria.UserManagement;
using Volo.Abp.Application;
using Volo.Abp.Authorization;
using Volo.Abp.Modularity;

namespace Melteria.Ris;

[DependsOn(typeof(sharedApplicationContractsModule), typeof(RisDomainSharedModule), typeof(MasterdataApplicationContractsModule),
    typeof(UserManagementApplicationContractsModule), typeof(NameTranslatorApplicationContractsModule), typeof(RequestsPortalApplicationContractsModule),
    typeof(AbpDddApplicationContractsModule), typeof(AbpAuthorizationModule), typeof(FileManagementApplicationContractsModule), typeof(WhatsAppApplicationContractsModule), typeof(DigniteAbpNotificationsSharedModule))]
[DependsOn(typeof(GeneralLedgerApplicationContractsModule))]
[DependsOn(typeof(InvoicingApplicationContractsModule))]
[DependsOn(typeof(InventoryApplicationContractsModule))]
public class RisApplicationContractsModule : AbpModule
{
}
