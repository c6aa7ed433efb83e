// Stand-in for Syncfusion's WPF PropertyGrid, which no registry serves here: only the members
// that WpfApplication9 uses.
using System;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Markup;

[assembly: XmlnsDefinition("http://schemas.syncfusion.com/wpf", "Syncfusion.Windows.PropertyGrid")]

namespace Syncfusion.Windows.PropertyGrid
{
    /// <summary>
    /// Shows one row for each browsable property of SelectedObject: its name and a box that edits it.
    /// </summary>
    public class PropertyGrid : ContentControl
    {
        /// <summary>
        /// Each SelectedObject change rebuilds plain rows in which every browsable property,
        /// whatever its type, is edited as text through a bound TextBox; Syncfusion's control
        /// instead picks an editor by the property's type.
        /// </summary>
        public static readonly DependencyProperty SelectedObjectProperty = DependencyProperty.Register(
            "SelectedObject", typeof(object), typeof(PropertyGrid), new PropertyMetadata(null, OnSelectedObjectChanged));

        /// <summary>
        /// Raised after each change of SelectedObject.
        /// </summary>
        public event PropertyChangedCallback SelectedObjectChanged;

        public object SelectedObject
        {
            get { return GetValue(SelectedObjectProperty); }
            set { SetValue(SelectedObjectProperty, value); }
        }

        private static void OnSelectedObjectChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            PropertyGrid grid = (PropertyGrid)d;
            StackPanel rows = new StackPanel();
            if (e.NewValue != null)
            {
                foreach (PropertyDescriptor property in TypeDescriptor.GetProperties(e.NewValue, new Attribute[] { BrowsableAttribute.Yes }))
                {
                    DockPanel row = new DockPanel();
                    row.ToolTip = property.Description;
                    TextBlock label = new TextBlock();
                    label.Text = property.DisplayName;
                    label.Width = 120;
                    row.Children.Add(label);
                    TextBox box = new TextBox();
                    box.IsReadOnly = property.IsReadOnly;
                    Binding binding = new Binding(property.Name);
                    binding.Source = e.NewValue;
                    binding.Mode = property.IsReadOnly ? BindingMode.OneWay : BindingMode.TwoWay;
                    binding.UpdateSourceTrigger = UpdateSourceTrigger.PropertyChanged;
                    box.SetBinding(TextBox.TextProperty, binding);
                    row.Children.Add(box);
                    rows.Children.Add(row);
                }
            }
            grid.Content = rows;
            if (grid.SelectedObjectChanged != null)
            {
                grid.SelectedObjectChanged(d, e);
            }
        }
    }
}
