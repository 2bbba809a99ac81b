/*
 * Validates DTOs with System.ComponentModel.DataAnnotations, checking all properties, and asserts
 * which members fail and with which messages.
 */
using System.ComponentModel.DataAnnotations;
using Melteria.Ris.DoseUnit;
using Melteria.Ris.PatientDoseBalance;
using Melteria.Ris.Reservation;

namespace Melteria.Ris.Tests;

public class ValidationTests
{
    private static List<ValidationResult> Validate(object input)
    {
        var results = new List<ValidationResult>();
        // Without validateAllProperties set to true, the validator would check only Required
        // attributes and skip rules such as lengths and ranges.
        Validator.TryValidateObject(input, new ValidationContext(input), results, validateAllProperties: true);
        return results;
    }

    [Fact]
    public void Annotated_inputs_are_validated_as_ABP_validates_them()
    {
        // Name is left unset and Symbol gets 21 characters; the test expects errors on exactly
        // those two members, sorted by name.
        var doseUnitErrors = Validate(new CreateUpdateDoseUnitDto { Symbol = new string('m', 21) });
        Assert.Equal(
            new[] { nameof(CreateUpdateDoseUnitDto.Name), nameof(CreateUpdateDoseUnitDto.Symbol) },
            doseUnitErrors.SelectMany(error => error.MemberNames).OrderBy(name => name));

        var doseBalance = new CreateUpdatePatientDoseBalanceDto
        {
            PatientCode = "P1", PatientName = "Patient", ProcedureType = "CT", OrderCode = "O1", DoseUnitId = 0
        };
        // With every text field filled, DoseUnitId 0 must be the only error; setting it to 1 below
        // must clear it.
        var doseBalanceError = Assert.Single(Validate(doseBalance));
        Assert.Equal("DoseUnit is required. Please select a valid dose unit.", doseBalanceError.ErrorMessage);

        var downpaymentError = Assert.Single(Validate(new ReservationDownpaymentDto { Amount = 0 }));
        Assert.Equal("Amount must be greater than 0", downpaymentError.ErrorMessage);

        doseBalance.DoseUnitId = 1;
        Assert.Empty(Validate(doseBalance));
    }
}
