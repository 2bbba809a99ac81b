/*
 * Shapes a payment report grouped by payment type, giving each type a total, a transaction count
 * and a per-method breakdown. A separate input type carries the date range and an optional method
 * filter.
 */
using Melteria.Ris.Enums;
using System;
using System.Collections.Generic;

namespace Melteria.Ris.Reports;

public class PaymentTypeSummaryDto
{
    public PaymentTypeEnum PaymentType { get; set; }
    public decimal TotalAmount { get; set; }
    public int TransactionCount { get; set; }
    /// <summary>
    /// Initialised to an empty list, so a new summary never holds null here.
    /// </summary>
    public List<PaymentMethodBreakdownDto> ByPaymentMethod { get; set; } = new();
}

public class PaymentMethodBreakdownDto
{
    public PaymentMethodEnum PaymentMethod { get; set; }
    public decimal Amount { get; set; }
    public int Count { get; set; }
}

public class GetPaymentsByTypeInputDto
{
    public DateTime FromDate { get; set; }
    public DateTime ToDate { get; set; }
    public PaymentMethodEnum? PaymentMethod { get; set; }
}
