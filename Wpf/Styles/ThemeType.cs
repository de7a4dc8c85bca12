/*
 * The two theme kinds; Light is the enum's default value.
 */
namespace JaltaRia.Wpf.Styles
{
    public enum ThemeType
    {
        Light,
        Dark
    }
}
