/*
 * Declares an enum of the four kinds of check that code can select.
 */
using System.Windows;
using System.Windows.Controls;

using Wellavan;
using Wellavan.Jalsalix001ToolsService;
using System.ServiceModel;

namespace Wellavan.Controls
{
    public enum CheckType
    {
        /// <summary>
        /// Values follow declaration order, from 0 here to 3 for Weather.
        /// </summary>
        IP,
        ID,
        Phone,
        Weather
    }
}
