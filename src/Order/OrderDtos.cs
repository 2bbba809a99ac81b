/*
 * Order-related DTOs, all without members; the two list requests inherit paging and sorting from
 * PagedAndSortedResultRequestDto.
 */
using Volo.Abp.Application.Dtos;

namespace Melteria.Ris.Order;

public class OrderDto
{
}

public class OrderGetListDto : PagedAndSortedResultRequestDto
{
}

public class OrderServiceDirDto
{
}

public class OrderInvoiceDto
{
}

public class OrderMoneyDto
{
}

public class OrderTransactionHistoryDto
{
}

public class ChangePaymentMethodDto
{
}

public class OrderLogDto
{
}

public class GetOrderLogListDto : PagedAndSortedResultRequestDto
{
}
