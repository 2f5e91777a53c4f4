/// <summary>
/// A pair of ints kept with a chat message, such as a model id and a guid.
/// </summary>
public class KeyValueClass
{
    public int key;
    public int value;
}
