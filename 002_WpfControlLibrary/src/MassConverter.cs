/*
 * Converts a mass stored in kilograms into display text in a chosen MassUnit, and parses edited
 * text back into kilograms, for a WPF multi-binding. Convert saves the unit from the second
 * binding value in a field. ConvertBack uses that saved unit when the typed text has no unit of
 * its own, so it depends on Convert having run earlier on the same instance.
 */
using com.torroria;
using com.torroria.UIHelper;
using System;
using System.Windows;
using System.Windows.Interop;
using UnitsNet;
using UnitsNet.Units;
using System.Windows.Data;
using System.Globalization;

namespace WpfControlLibrary
{
    public class MassConverter : IMultiValueConverter
    {
        MassUnit unit;
        public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
        {
            unit = (MassUnit)values[1];
            if (DependencyProperty.UnsetValue == values[0])
            {
                return values[0];
            }

            var value = double.Parse(values[0].ToString());

            if (double.IsInfinity(value) || double.IsNaN(value))
                return value;

            return string.Format(culture, "{0:N}", Mass.FromKilograms(value).ToUnit(unit));
        }

        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture)
        {
            var str = value as string;
            if (str != null && str == string.Empty)
            {
                return new object[] { value };
            }

            Mass newValue;

            if (Mass.TryParse(value.ToString(), out newValue))
            {
                value = newValue.Kilograms;
            }
            else if (Mass.TryParse(string.Format("{0} {1}", value, Mass.GetAbbreviation(unit)), out newValue))
            {
                value = newValue.Kilograms;
            }
            else
            {
                value = "invalid format";
            }
            return new object[] { value };
        }
    }
}
