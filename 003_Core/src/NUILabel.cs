public class NUILabel : UILabel
{
}
