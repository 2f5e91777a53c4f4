// Stands in for the TalkingData analytics SDK: TDGAAccount keeps the account values set on it and sends nothing.
public class TDGAAccount
{
    public string accountId;
    public AccountType accountType;
    public int level;
    public string accountName;
    public string gameServer;

    public static TDGAAccount SetAccount(string accountId)
    {
        TDGAAccount account = new TDGAAccount();
        account.accountId = accountId;
        return account;
    }

    public void SetAccountType(AccountType type)
    {
        accountType = type;
    }

    public void SetLevel(int level)
    {
        this.level = level;
    }

    public void SetAccountName(string name)
    {
        accountName = name;
    }

    public void SetGameServer(string gameServer)
    {
        this.gameServer = gameServer;
    }
}
