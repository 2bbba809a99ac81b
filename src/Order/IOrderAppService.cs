/*
 * Application-service contract for orders: reading, listing, exporting, creating, cancelling and
 * updating orders, collecting money, adding services, and reading transaction history and logs.
 * Most calls wrap their result in ResultDto; the order-code lookup, the service-id list and the
 * two exports return bare values or streams.
 */
using Melteria.Shared.Common;
using Volo.Abp.Content;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;
using Volo.Abp.Authorization;
using Melteria.Ris.Enums;
using Melteria.Ris.Shared;

namespace Melteria.Ris.Order;

public interface IOrderAppService : IApplicationService
{
    /// <summary>
    /// Returns a bare string rather than a ResultDto, unlike most members here.
    /// </summary>
    Task<string> GetOrderCodeByReservationIdAsync(Guid reservationId);

    Task<ResultDto<OrderDto>> GetAsync(Guid id);

    Task<ResultDto<OrderAttachmentsDto>> GetAttachmentsAsync(Guid id);

    Task<ResultDto<PagedResultDto<OrderDto>>> GetListAsync(OrderGetListDto input);

    /// <summary>
    /// Returns the order's service ids as a bare list, with no ResultDto wrapper.
    /// </summary>
    Task<List<Guid>> GetServicesIdsAsync(Guid OrderId);

    /// <summary>
    /// Takes the same OrderGetListDto as GetListAsync but pages OrderServiceDirDto rows instead of
    /// OrderDto.
    /// </summary>
    Task<ResultDto<PagedResultDto<OrderServiceDirDto>>> GetListWithDetailsAsync(OrderGetListDto input);

    Task<ResultDto<PagedResultDto<OrderServiceDirDto>>> TechnicianOrdersFilteredDetailsQuery(OrderGetListDto input);
    
    Task<ResultDto<PagedResultDto<OrderInvoiceDto>>> GetOrderInvoiceListAsync(OrderGetListDto input);

    Task<ResultDto<OrderDto>> CreateAsync(CreateUpdateOrderDto input);

    /// <summary>
    /// Returns the same AddOrderServiceDto type that AddOrderServicesAsync accepts as input.
    /// </summary>
    Task<ResultDto<AddOrderServiceDto>> GetAddOrderServiceDtoAsync(Guid id);

    Task<ResultDto> DeleteAsync(Guid id);

    Task<ResultDto<OrderDto>> CancelAsync(Guid id, CancellationReasonDto reason);

    Task<ResultDto<OrderDto>> UpdateOrderVisitInfoAsync(Guid id, UpdateOrderVisitInfoDto input);

    Task<ResultDto<OrderDto>> UpdateOrderAttachmentsAsync(Guid id, ICollection<OrderValueObjectDto> attachedFiles);
   
    Task<ResultDto<OrderDto>> UpdateOrderMedicalAttachmentsAsync(Guid id, ICollection<OrderValueObjectDto> attachedFiles);

    Task<ResultDto<OrderDto>> UpdateOrderExtraInputsAsync(Guid id, ICollection<OrderProviderExtraInputDto> extraInputs);

    /// <summary>
    /// Export counterparts of the detail and technician queries, taking the same OrderGetListDto
    /// and returning a stream.
    /// </summary>
    Task<IRemoteStreamContent> ExportServiceDirAsync(OrderGetListDto input);

    Task<IRemoteStreamContent> ExportTechnicianScreenAsync(OrderGetListDto input);

    /// <summary>
    /// CollectMoneyAsync returns the updated order, while GetOrderMoneyAsync reads the money
    /// summary by order id.
    /// </summary>
    Task<ResultDto<OrderDto>> CollectMoneyAsync(CollectOrderMoneyDto input);

    Task<ResultDto<OrderMoneyDto>> GetOrderMoneyAsync(Guid orderId);


    
    Task<ResultDto<OrderDto>> AddOrderServicesAsync(Guid id, AddOrderServiceDto input);

    /// <summary>
    /// Returns the payment transaction events for an order.
    /// </summary>
    Task<ResultDto<OrderTransactionHistoryListDto>> GetOrderTransactionHistoryAsync(Guid orderId);

    /// <summary>
    /// Overload that also takes a payment type argument.
    /// </summary>
    Task<ResultDto<OrderTransactionHistoryListDto>> GetOrderTransactionHistoryAsync(
        Guid orderId,
        PaymentTypeEnum? paymentTypeFilter);

    /// <summary>
    /// Changes the payment method of an order's transaction.
    /// </summary>
    Task<ResultDto> ChangeTransactionPaymentMethodAsync(ChangePaymentMethodDto input);

    Task<ResultDto<bool>> HasPatientOrdersOrReservationsAsync(Guid patientId);

    /// <summary>
    /// Returns paged audit log entries for an order.
    /// </summary>
    Task<ResultDto<PagedResultDto<OrderLogDto>>> GetOrderLogListAsync(GetOrderLogListDto input);
}
