/*
 * Holds the filters for listing order services, adding an order, text fields, a status and price
 * ranges to the inherited paging and sorting fields.
 */
using Melteria.Ris.Enums;
using System;
using Volo.Abp.Application.Dtos;

namespace Melteria.Ris.OrderService;

public sealed class OrderServiceGetListDto : PagedAndSortedResultRequestDto
{
    public Guid? OrderId { get; set; }
    public string OrderCode { get; set; }
    public string ProviderName { get; set; }
    public string CoveragePlanName { get; set; }
    public string ServiceName { get; set; }
    /// <summary>
    /// Each price range has separate nullable lower and upper bounds, so either end can be left
    /// unset.
    /// </summary>
    public decimal? InsurancePriceFrom { get; set; }
    public decimal? InsurancePriceTo { get; set; }
    public decimal? PatientPriceFrom { get; set; }
    public decimal? PatientPriceTo { get; set; }
    public decimal? TotalPriceFrom { get; set; }
    public decimal? TotalPriceTo { get; set; }
    public bool? Stat { get; set; }
    public OrderServiceStatusEnum? OrderServiceStatus { get; set; }
    public string PerformingPhysicianName { get; set; }
}
