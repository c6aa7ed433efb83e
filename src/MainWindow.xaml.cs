/*
 * Edits a Person in a Syncfusion property grid and saves or loads it as XML at a fixed path on
 * drive D. The grid's SelectedObject is the shared state: the save button casts it to Person and
 * serializes it, and the load button replaces it with a Person read from that file.
 */
using Syncfusion.Windows.PropertyGrid;
using System;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Windows;
using System.Windows.Controls;
using System.IO;

namespace WpfApplication9
{
    /// <summary>
    /// Interaction logic for MainWindow.xaml
    /// </summary>
    
    public partial class MainWindow : Window
    {
        public MainWindow()
        {
            InitializeComponent();
            // Starting with a Person matters because the save button casts the grid's selected
            // object back to Person.
            PropertyDemo.SelectedObject = new Person();
        }

        public object SelectedObject { get; set; }  

        public void SerializeToXML(Person person)
        {
            
            PropertyDemo.SelectedObject = person;
            XmlSerializer serializer = new XmlSerializer(typeof(Person));
            // StreamWriter overwrites an existing file here, so the file only ever holds the last
            // saved person.
            TextWriter writer = new StreamWriter(@"D:\PersonInfo.xml");
            serializer.Serialize(writer, person);   
            writer.Close();
        }
        public void DesrializeFromXML(Person obj)
        {
            
            // Before the first save there is no file to read, so the grid keeps its person.
            if (!File.Exists(@"D:\PersonInfo.xml"))
            {
                MessageBox.Show(@"D:\PersonInfo.xml does not exist yet: serialize a person first.");
                return;
            }
            XmlSerializer serializer = new XmlSerializer(typeof(Person));
            using StreamReader reader = new StreamReader(@"D:\PersonInfo.xml");
            // XmlSerializer creates the Person with its public parameterless constructor, then
            // fills public read-write properties from the XML.
            Person p = (Person)serializer.Deserialize(reader);
            reader.Close();
            PropertyDemo.SelectedObject = p;

        }

        private void PropertyDemo_SelectedObjectChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
        }

        private void button_Click(object sender, RoutedEventArgs e)
        {           
            
            SerializeToXML((Person)PropertyDemo.SelectedObject);

          
        }
        

        private void button1_Click(object sender, RoutedEventArgs e)
        {
            DesrializeFromXML(new Person());
        }
        
    }

    [Serializable]
    [TypeConverter(typeof(ExpandableObjectConverter))]
    public class Person
    {
        public Person()
        {

        }
        public object SelectedObject { get; set; }
        /// <summary>
        /// Until it is edited or loaded, a new Person shows "Hello" as its name in the grid.
        /// </summary>
        private object name = "Hello"; 
        /// <summary>
        /// The property grid uses these attributes for the group, label and help text it shows for
        /// this property.
        /// </summary>
        [Category("Identity")]
        [DisplayName("Name")]
        [Description("Name of the actual person.")]
         public object Name
        {
            get { return name; }
            set { name = value; }
        }
        
    }
}
