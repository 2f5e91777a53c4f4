// Stands in for the TalkingData analytics SDK: TDGAItem records the purchased counts and sends nothing.
using System.Collections.Generic;

public class TDGAItem
{
    public static readonly Dictionary<string, int> purchased = new Dictionary<string, int>();

    public static void OnPurchase(string item, int itemNumber, double priceInVirtualCurrency)
    {
        int count;
        purchased.TryGetValue(item, out count);
        purchased[item] = count + itemNumber;
    }
}
