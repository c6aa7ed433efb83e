/*
 * Checks Person against XmlSerializer: a Name set before serializing comes back after a round trip
 * through a string, and a document whose root element is not Person is rejected.
 */
using System;
using System.IO;
using System.Xml.Serialization;
using Xunit;

namespace WpfApplication9.Tests
{
    /// <summary>
    /// Serialize and Deserialize as MainWindow runs them, with XmlSerializer(typeof(Person)).
    /// </summary>
    public class PersonTests
    {
        [Fact]
        public void EditedNameSurvivesSerializeAndDeserialize()
        {
            Person person = new Person();
            person.Name = "Alice";
            XmlSerializer serializer = new XmlSerializer(typeof(Person));
            StringWriter writer = new StringWriter();
            serializer.Serialize(writer, person);

            Person loaded = (Person)serializer.Deserialize(new StringReader(writer.ToString()));

            Assert.Equal("Alice", loaded.Name);
        }

        [Fact]
        public void DeserializeThrowsWhenRootIsNotPerson()
        {
            XmlSerializer serializer = new XmlSerializer(typeof(Person));

            // XmlSerializer reports an unexpected root element by throwing
            // InvalidOperationException, so the test expects that type.
            Assert.Throws<InvalidOperationException>(() => serializer.Deserialize(new StringReader("<Animal />")));
        }
    }
}
