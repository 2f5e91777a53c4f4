// Stands in for the TalkingData analytics SDK: AccountType of a TDGAAccount.
public enum AccountType
{
    QINGFENG
}
