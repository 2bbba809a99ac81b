/*
 * Plain data shapes for order requests: creating or updating an order, editing its visit details
 * or services, adding services, swapping a service's provider or coverage plan, collecting
 * payments and recording refunds. No type here holds logic. Several classes repeat the same flags,
 * extra inputs, provider documents, discount and payments, so a change to one shape usually needs
 * matching changes in the others.
 */
namespace Melteria.Ris.Order;

using Masterdata.Enums;
using Melteria.Ris.OrderService;
using Melteria.Ris.Enums;

public sealed class CreateUpdateOrderDto
{
    /// <summary>
    /// Patient and Services are required members, so an object initializer that leaves either out
    /// fails to compile.
    /// </summary>
    public required OrderValueObjectWithCodeDto Patient { get; set; }

    /// <summary>
    /// Required yet nullable: the caller must assign it explicitly, but null is an accepted value.
    /// </summary>
    public required OrderValueObjectDto? ReferringPhysician { get; set; }

    public required ICollection<CreateOrderServiceDto> Services { get; set; }

    /// <summary>
    /// Defaults to the UTC time at which the object is constructed; a value supplied by a
    /// deserializer or initializer replaces it.
    /// </summary>
    public DateTime OrderDate { get; set; } = DateTime.UtcNow;
    
    public Priority Priority { get; set; } = Priority.Regular;

    public PatientClassEnum PatientClass { get; set; } = PatientClassEnum.Out;

    public bool PendingApproval { get; set; } = false;
    
    public bool UrgentRequest { get; set; } = false;
    
    public bool SkipSMS { get; set; } = false;

    /// <summary>
    /// Unlike the flags above, this is init-only, so it can be set during construction or
    /// deserialization but not changed afterwards.
    /// </summary>
    public bool VipPatient { get; init; } = false;

    public string? Diagnosis { get; set; }

    public string? Comments { get; set; }

    public string? ClinicalNotes { get; set; }
    
    // Attachments
    public ICollection<OrderValueObjectDto>? AttachedFiles { get; set; }
    public ICollection<OrderValueObjectDto>? MedicalAttachedFiles { get; set; }
    public ICollection<OrderProviderExtraInputDto>? OrderProviderExtraInput { get; set; }
    public ICollection<OrderProviderDocumentDto>? OrderProviderDocuments { get; set; }
    
    /// <summary>
    /// Starts as an empty array rather than null, so code can enumerate Payments without a null
    /// check when none are sent.
    /// </summary>
    public OrderPaymentsDto[] Payments { get; set; } = Array.Empty<OrderPaymentsDto>();
    
    public decimal ExtraDiscount { get; set; } = 0;
    
    public bool ConfirmScheduleOverride { get; set; } = false;
}

public class OrderPaymentsDto
{
    public string? Type { get; set; }
    public string? CurrencyCode { get; set; }
    public decimal Amount { get; set; }
    public PaymentTypeEnum? PaymentType { get; set; }
}

public sealed class UpdateOrderVisitInfoDto
{
    public Priority? Priority { get; set; }
    public PatientClassEnum? PatientClass { get; set; }
    public string? Diagnosis { get; set; }
    public string? Comments { get; set; }
    public string? ClinicalNotes { get; set; }
    public OrderValueObjectDto? ReferringPhysician { get; set; }
}

public class OrderProviderExtraInputDto
{
    public long Id { get; set; }
    public long ExtraInputId { get; set; }
    public Guid ProviderId { get; set; }
    public string? ProviderName { get; set; }
    public string? FieldName { get; set; }
    public InputTypeEnum FieldType { get; set; }
    public bool IsHidden { get; set; }

    public long SelectedOptionId { get; set; }
    public string? SelectedOptionValue { get; set; }
}

public sealed class UpdateOrderServiceDataDto
{
    public bool PendingApproval { get; set; }
    public bool UrgentRequest { get; set; }
    public bool SkipSMS { get; set; }
    public required ICollection<CreateOrderServiceDto> Services { get; set; }

    public ICollection<OrderProviderExtraInputDto>? OrderProviderExtraInput { get; set; }
    public ICollection<OrderProviderDocumentDto>? OrderProviderDocuments { get; set; }
    
    public decimal ExtraDiscount { get; set; }
    /// <summary>
    /// Unlike CreateUpdateOrderDto, there is no initializer here, so Payments is null unless the
    /// caller sets it.
    /// </summary>
    public OrderPaymentsDto[] Payments { get; set; }
}

public sealed class AddOrderServiceDto
{
    public bool PendingApproval { get; set; }
    public bool UrgentRequest { get; set; }
    public bool SkipSMS { get; set; }
    public required ICollection<CreateOrderServiceDto> Services { get; set; }

    public ICollection<OrderProviderExtraInputDto>? OrderProviderExtraInput { get; set; }
    public ICollection<OrderProviderDocumentDto>? OrderProviderDocuments { get; set; }
    
    /// <summary>
    /// Nullable here, so an omitted discount can be told apart from an explicit 0.
    /// </summary>
    public decimal? ExtraDiscount { get; set; }
    public OrderPaymentsDto[] Payments { get; set; }
    public OrderMoneyDto OrderMoney { get; set; }
    public bool ConfirmScheduleOverride { get; set; } = false;
}

public sealed class UpdatedOrderServiceDto
{
    public Guid ServiceId { get; set; }
    public Guid OldProviderId { get; set; }
    public Guid OldCoveragePlanId { get; set; }
    /// <summary>
    /// Only the new identifiers are nullable; the old provider and coverage plan are always
    /// carried.
    /// </summary>
    public Guid? NewProviderId { get; set; }
    public Guid? NewCoveragePlanId { get; set; }
}

public sealed class CollectOrderMoneyDto
{
    public Guid OrderId { get; set; }
    public OrderPaymentsDto[] Payments { get; set; } = Array.Empty<OrderPaymentsDto>();
}

public class RefundOrderRequest
{
    public Guid OrderId { get; set; }
    
    public decimal Amount { get; set; }
    /// <summary>
    /// Initialized with null!, so it is really null after construction until assigned; the operator
    /// only suppresses the nullable warning.
    /// </summary>
    public string PaymentMethod { get; set; } = null!;

    /// <summary>
    /// The reason identifier and the free-text reason are both optional and independent of each
    /// other.
    /// </summary>
    public Guid? RefundReasonId { get; set; }

    public string? RefundReason { get; set; }

    public string? Comment { get; set; }
}

public class OrderRefundDto
{
    public Guid Id { get; set; }
    public Guid OrderId { get; set; }
    public decimal Amount { get; set; }
    public string PaymentMethod { get; set; } = null!;
    public Guid? RefundReasonId { get; set; }
    public string? RefundReason { get; set; }
    public string? Comment { get; set; }
    public DateTime CreationTime { get; set; }
}
