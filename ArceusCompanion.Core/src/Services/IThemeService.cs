/*
 * Applies a Theme value, such as the one kept in SelectedAppTheme.
 */
using ArceusCompanion.Resources;

namespace ArceusCompanion.Core.Services
{
    public interface IThemeService
    {
        void ApplyTheme(Theme theme);
    }
}
