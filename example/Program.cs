/*
 * Prints each command-line code beside its converted standard form.
 */
using System;
using D_PDU_Demo;

foreach (string code in args)
{
    Console.WriteLine(code + " -> " + DTCodeConverter.ECUDTCCode(code));
}
