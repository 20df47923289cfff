// Stand-in for the app store's billing, which can't be had here. It always answers unpaid, unless a
// test's own call sets paid.
using System;

/// <summary>
/// Buys an item through the app store. Each purchase prints what was asked and how it ended.
/// </summary>
public class Billing
{
    public static bool paid;

    public static bool Purchase(int item)
    {
        Console.WriteLine("Billing.Purchase(" + item + "): " + (paid ? "paid" : "unpaid"));
        return paid;
    }
}
