/*
 * Declares request and result types for order and line-item calculation; none carries any members.
 */
namespace Melteria.Ris.Args.Order;

public class LineItemCalculationRequest
{
}

public class LineItemCalculationResult
{
}

public class OrderCalculationResult
{
}
