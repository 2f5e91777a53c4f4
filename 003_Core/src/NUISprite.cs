public class NUISprite : UISprite
{
}
