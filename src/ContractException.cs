/*
 * Exception type thrown by the Contract checks when a precondition is not met.
 */
using System;

public class ContractException : Exception
{
    public ContractException()
    {
    }

    public ContractException(string message) : base(message)
    {
    }
}
