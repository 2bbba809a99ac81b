using Melteria.Ris.Money;

namespace Melteria.Ris.PatientRefund;

public sealed class PatientRefundReasonDto
{
    public Guid Id { get; set; }
    public Guid PatientId { get; set; }
    public string PatientName { get; set; }
    public Guid ReasonId { get; set; }
    public string Reason { get; set; }
    public string Comment { get; set; }
    public Melteria.Ris.Money.Money Amount { get; set; }

    /// <summary>
    /// Lets a JSON serializer build the DTO and set Amount as it was sent; the constructor below
    /// takes a decimal where the property holds Money, so it cannot bind them.
    /// </summary>
    public PatientRefundReasonDto()
    {
    }

    /// <summary>
    /// Takes a raw decimal so callers only supply the figure and the currency is fixed here.
    /// </summary>
    public PatientRefundReasonDto(Guid id, Guid patientId, string patientName, Guid reasonId, string reason, string comment, decimal amount)
    {
        Id = id;
        PatientId = patientId;
        PatientName = patientName;
        ReasonId = reasonId;
        Reason = reason;
        Comment = comment;
        // The amount is always wrapped as Egyptian pounds; this constructor offers no way to pass
        // another currency.
        Amount = new Melteria.Ris.Money.Money(amount, Currency.Egp);
    }
}
