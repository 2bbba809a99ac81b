/*
 * Reference records of an id and a name; the coded variant adds Code and passes Id and Name to its
 * base.
 */
using System;

namespace Melteria.Ris.Order;

public record OrderValueObjectDto(
    Guid Id,
    string Name
    );

public record OrderValueObjectWithCodeDto(
    Guid Id,
    string Name,
    string Code
    ) : OrderValueObjectDto(Id, Name);
