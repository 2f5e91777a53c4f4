/// <summary>
/// Holds one integer constant, Login_Login, equal to MessageCode.Login (101).
/// </summary>
public class AppConfig
{
	public const int Login_Login = 101;
}
