/*
 * Immutable records carrying an order's attached files, its booked services with branch, room,
 * modality and provider, and its coverage-plan documents.
 */
namespace Melteria.Ris.Order;

public sealed record OrderAttachmentsDto(List<OrderValueObjectDto> AttachedFiles, List<OrderValueObjectDto> MedicalAttachedFiles);
/// <summary>
/// ReservationId defaults to null, so callers can construct one without naming it.
/// </summary>
public sealed record OrderServiceValueObjectDto(
    Guid OrderId,
    Guid OrderServiceId,
    Guid BranchId, string BranchName,
    Guid RoomId, string RoomName,
    Guid ModalityId, string ModalityName,
    Guid ServiceId, string ServiceName,
    string ProviderName,
    Guid? ReservationId = null);

/// <summary>
/// Required and Checked are independent flags, and the uploaded-document fields are nullable.
/// </summary>
public sealed record OrderProviderDocumentDto(
    Guid CoveragePlanId,
    string CoveragePlanName,
    string Text,
    string? Description,
    Guid DocumentId,
    bool Required,
    bool Checked,
    Guid? UploadedDocumentId,
    string? UploadedDocumentName);
