/*
 * Checks that a refund reason DTO survives a round trip through System.Text.Json with web defaults
 * (camelCase names, case-insensitive reading) by comparing Id and Amount.
 */
using System.Text.Json;
using Melteria.Ris.PatientRefund;

namespace Melteria.Ris.Tests;

public class ContractTests
{
    [Fact]
    public void Refund_reason_reads_back_from_the_json_that_it_is_sent_as()
    {
        var options = new JsonSerializerOptions(JsonSerializerDefaults.Web);
        var reason = new PatientRefundReasonDto(Guid.NewGuid(), Guid.NewGuid(), "Patient", Guid.NewGuid(), "Overpaid", "Comment", 150m);

        var read = JsonSerializer.Deserialize<PatientRefundReasonDto>(JsonSerializer.Serialize(reason, options), options)!;

        Assert.Equal(reason.Id, read.Id);
        Assert.Equal(reason.Amount, read.Amount);
    }
}
