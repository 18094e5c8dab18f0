/*
 * One-way WPF binding converter that turns an LpVariable into its Value divided by the
 * PrevisaoFabrico of its Problema.
 */
using com.torroria.domain;
using System;
using System.Windows.Data;

namespace WpfControlLibrary
{
    public class LpVariableRatio : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            LpVariable variavel = value as LpVariable;
            return variavel.Value / variavel.Problema.PrevisaoFabrico;
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // Converting back from the target is not supported, so this converter only suits
            // one-way bindings.
            throw new NotSupportedException();
        }
    }
}
