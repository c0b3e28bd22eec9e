namespace TelmeNia
{
    public class mdiWordConversion
    {
    }
}
