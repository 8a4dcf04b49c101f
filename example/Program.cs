/*
 * Prints a label and a price for a weighed item and for a counted one; a weight of zero selects
 * per-unit pricing.
 */
using System;
using RENBELIO;

// A weighed item: 1.255 kg at 3.99 per kg.
Console.WriteLine(cRENBELIOFunctions.WeightString(1.255, 3.99, "#0.000", "$", "kg"));
Console.WriteLine(cRENBELIOFunctions.CalcPriceToPay(1.255, 1, 3.99));
// An unweighed item: 3 at 1.50 each.
Console.WriteLine(cRENBELIOFunctions.WeightString(0, 1.5, "#0.000", "$", "kg"));
Console.WriteLine(cRENBELIOFunctions.CalcPriceToPay(0, 3, 1.5));
