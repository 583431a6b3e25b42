/*
 * Runs ObjectModelSerializer against the embedded test meta-model to check its rules. Covered are
 * numbered list element names on write, and validation failures that fall back to a value and post
 * a message, drop the nearest ignore root, or disable the nearest disable root. Also covered are
 * conditions that decide whether a validation applies, refusal of malformed structure, type
 * mapping for entities, and caller-supplied filters. Every read goes through a temporary file
 * because Deserialize takes a path. Serializer messages are collected in a recorder that each test
 * inspects.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Scada.WebEngine.Data.Serializer;
using Scada.WebEngine.Data.TemplateModel;
using Xunit;

namespace Scada.WebEngine.Data.Tests
{
    public class SerializerRulesTests
    {
        private class MessageRecorder : ISerializerMessageSink
        {
            public readonly List<Tuple<string, object[]>> Messages = new List<Tuple<string, object[]>>();

            public void PostMessage(string messageCode, object[] args)
            {
                Messages.Add(Tuple.Create(messageCode, args));
            }
        }

        /// <summary>
        /// xUnit creates a new class instance for each test, so every test starts with an empty
        /// message list.
        /// </summary>
        private readonly MessageRecorder _sink = new MessageRecorder();

        private ObjectModelSerializer<SubjectTemplate> Serializer()
        {
            // Builds a new serializer on each call; it loads the meta-model from the test
            // assembly's embedded resource and posts messages to the shared recorder.
            return new ObjectModelSerializer<SubjectTemplate>(new ObjectMetaModelReference(GetType().Assembly, "Scada.WebEngine.Data.Tests.TestModel.xml"), _sink);
        }

        /// <summary>
        /// Reads the apartments of a subject written as the given XML.
        /// </summary>
        private ApartmentTemplate[] Read(string apartments, Func<IPropertyObject, bool> preFilter = null, Func<IEnumerable<IPropertyObject>, IPropertyObject, bool> postFilter = null, Action<IEnumerable<IPropertyObject>, IPropertyObject> disable = null)
        {
            using (var folder = new TempFolder())
            {
                string file = Path.Combine(folder.Path, "Templates.xml");
                File.WriteAllText(file, "<Subject>" + apartments + "</Subject>");
                // The filters and the disable action are passed straight to Deserialize. The
                // apartments are copied into an array before the temp folder is deleted.
                return Serializer().Deserialize(file, preFilter, postFilter, disable).Apartments.ToArray();
            }
        }

        private static string Frame(string id, string content)
        {
            // FrameId becomes an attribute, and the content becomes the frame's child elements.
            return "<Templates FrameId=\"" + id + "\">" + content + "</Templates>";
        }

        private static string Apartment(int index, string content)
        {
            // Subject list items are named by position, matching what Serialize writes.
            return "<Apartment_" + index + ">" + content + "</Apartment_" + index + ">";
        }

        [Fact]
        public void SerializeWritesNumberedListNamesThatDeserializeReads()
        {
            var subject = new SubjectTemplate();
            foreach (string name in new[] { "A", "B" })
            {
                var apartment = new ApartmentTemplate();
                // A negative position, a nested color object and a fractional opacity exercise
                // int, object and double properties in the round trip.
                apartment.AddPropertyListValue("Templates", new FrameTemplate { FrameId = "F1", FrameName = name, PosLeft = -5, PosTop = 2, BackgroundColor = new ColorRefTemplate { Color = "#FFFFFF", Opacity = 0.5 } });
                subject.AddPropertyListValue("Apartments", apartment);
            }

            using (var folder = new TempFolder())
            {
                string file = Path.Combine(folder.Path, "Templates.xml");
                Serializer().Serialize(file, subject);
                string text = File.ReadAllText(file);
                // The apartments list is written as one element per item, with the item's index in
                // the element name.
                Assert.Contains("<Apartment_0>", text);
                Assert.Contains("<Apartment_1>", text);

                var frames = Serializer().Deserialize(file).Apartments.Select(x => x.Templates.Single()).ToArray();
                Assert.Equal(new[] { "A", "B" }, frames.Select(x => x.FrameName));
                // -5 comes back as written, so this position accepts negative values.
                Assert.Equal(-5, frames[0].GetProperty("PosLeft", 0));
                Assert.Equal(0.5, frames[1].BackgroundColor.Opacity);
                // A clean round trip posts no messages.
                Assert.Empty(_sink.Messages);
            }
        }

        [Fact]
        public void FailedValidationTakesTheFallbackOrThrows()
        {
            // 500 fails the PosLeft validation; the expected outcome is the fallback value 0
            // rather than an exception.
            var frame = Read(Apartment(0, Frame("F1", "<PosLeft>500</PosLeft>"))).Single().Templates.Single();

            Assert.Equal(0, frame.GetProperty("PosLeft", -1));
            var message = Assert.Single(_sink.Messages);
            Assert.Equal("PosLeft", message.Item1);
            // The message arguments are the entity path from the root, the frame's id and a
            // further text from the rule.
            Assert.Equal(new object[] { "SubjectTemplate/ApartmentTemplate/FrameTemplate", "F1", "left" }, message.Item2);

            // A FrameName containing a space fails a rule that throws instead, and the exception
            // text contains BadName.
            var exception = Assert.Throws<SerializerException>(() => Read(Apartment(0, Frame("F1", "<FrameName>two words</FrameName>"))));
            Assert.Contains("BadName", exception.Message);
        }

        [Fact]
        public void IgnoreWhenFailedDropsTheNearestIgnoreRootOnly()
        {
            // PosTop 50 in F2 fails. The whole first apartment is dropped, valid F1 included,
            // while the second apartment survives.
            var apartments = Read(Apartment(0, Frame("F1", "<PosTop>1</PosTop>") + Frame("F2", "<PosTop>50</PosTop>")) + Apartment(1, Frame("F3", "<PosTop>2</PosTop>")));

            Assert.Equal("F3", apartments.Single().Templates.Single().FrameId);
        }

        [Fact]
        public void DisableWhenFailedDisablesTheNearestDisableRoot()
        {
            var disabled = new List<Tuple<IPropertyObject[], IPropertyObject>>();

            // Opacity 5 fails inside the color object nested in F1. The disable delegate records
            // the parent chain and the item it is given.
            var apartment = Read(Apartment(0, Frame("F1", "<BackgroundColor><Opacity>5</Opacity></BackgroundColor>")), disable: (parents, item) => disabled.Add(Tuple.Create(parents.ToArray(), item))).Single();

            FrameTemplate frame = apartment.Templates.Single();
            // The failed value is replaced by its fallback of 1, and the frame, not the color
            // object, is reported as disabled.
            Assert.Equal(1, frame.BackgroundColor.Opacity);
            var call = Assert.Single(disabled);
            Assert.Same(frame, call.Item2);
            // Parents run from nearest to farthest: the apartment first, then the subject.
            Assert.Same(apartment, call.Item1[0]);
            Assert.IsType<SubjectTemplate>(call.Item1[1]);
            Assert.Equal(2, call.Item1.Length);

            var frameRoot = new ObjectMetaModelReference(GetType().Assembly, "Scada.WebEngine.Data.Tests.TestModel.xml");
            // Retargeting the root entity to FrameTemplate lets a bare Templates element serve as
            // the document root.
            frameRoot.Model.RootEntity.Type = "FrameTemplate";
            frameRoot.Model.RootEntity.XmlNodeName = "Templates";
            using (var folder = new TempFolder())
            {
                string file = Path.Combine(folder.Path, "Templates.xml");
                File.WriteAllText(file, Frame("F1", "<BackgroundColor><Opacity>5</Opacity></BackgroundColor>"));
                disabled.Clear();
                frame = new ObjectModelSerializer<FrameTemplate>(frameRoot, _sink).Deserialize(file, disableObjectAction: (parents, item) => disabled.Add(Tuple.Create(parents.ToArray(), item)));
            }
            call = Assert.Single(disabled);
            Assert.Same(frame, call.Item2);
            // When the disable root is the document root itself, the parent list is empty.
            Assert.Empty(call.Item1);
        }

        [Fact]
        public void ConditionsDecideWhetherAValidationApplies()
        {
            // The two frames differ only in ShowForeground, which the conditions use to decide
            // whether PosRight or PosBottom is validated.
            var frames = Read(Apartment(0,
                Frame("F1", "<ShowForeground>true</ShowForeground><PosRight>1</PosRight><PosBottom>1</PosBottom>") +
                Frame("F2", "<ShowForeground>false</ShowForeground><PosRight>1</PosRight><PosBottom>1</PosBottom>"))).Single().Templates.ToArray();

            // For F1, PosRight 1 is replaced by 7 while PosBottom stays 1. For F2 it is the other
            // way round, with 8 for PosBottom.
            Assert.Equal(new[] { 7, 1 }, frames.Select(x => x.GetProperty("PosRight", 0)));
            Assert.Equal(new[] { 1, 8 }, frames.Select(x => x.GetProperty("PosBottom", 0)));
            // One message is posted per applied fallback, in reading order.
            Assert.Equal(new[] { "PosRight", "PosBottom" }, _sink.Messages.Select(x => x.Item1));

            // Malformed conditions surface as SerializerException subclasses, which the test
            // checks by type name.
            var empty = Assert.ThrowsAny<SerializerException>(() => Read(Apartment(0, "<Scripts><Name>a</Name></Scripts>")));
            Assert.Equal("ConditionEmptySerializerException", empty.GetType().Name);
            var noOperator = Assert.ThrowsAny<SerializerException>(() => Read(Apartment(0, "<Scripts><Functions>a</Functions></Scripts>")));
            Assert.Equal("ConditionNoOperatorSerializerException", noOperator.GetType().Name);
        }

        [Fact]
        public void StructureErrorsAreRefused()
        {
            // A frame without its FrameId attribute is refused, and the message names the
            // attribute.
            var missing = Assert.Throws<SerializerException>(() => Read(Apartment(0, "<Templates />")));
            Assert.Contains("FrameId", missing.Message);
            // An unknown child element inside a frame is an error.
            Assert.Throws<SerializerException>(() => Read(Apartment(0, Frame("F1", "<Unknown />"))));
            // An unknown element directly under an apartment is skipped, and reading continues.
            Assert.Equal("F1", Read(Apartment(0, "<Unknown>x</Unknown>" + Frame("F1", ""))).Single().Templates.Single().FrameId);

            using (var folder = new TempFolder())
            {
                string file = Path.Combine(folder.Path, "Templates.xml");
                // A root element other than Subject is refused.
                File.WriteAllText(file, "<Other />");
                Assert.Throws<SerializerException>(() => Serializer().Deserialize(file));
            }
        }

        [Fact]
        public void EntityMappingTakesTheMappedDefaultOrFallbackType()
        {
            // Three functions: TypeID 5, an unmapped TypeID 99, and no TypeID at all.
            var functions = Read(Apartment(0, "<Functions Name=\"a\" TypeID=\"5\" /><Functions Name=\"b\" TypeID=\"99\" /><Functions Name=\"c\" />")).Single().Functions.ToArray();

            // 5 maps to the logout class and 99 falls back to the URL class. A missing TypeID
            // takes the default CloseFrame class and sets the TypeID value to CloseFrame as well.
            Assert.IsType<LogoutFunctionTemplate>(functions[0]);
            Assert.IsType<OpenUrlInNewContextFunctionTemplate>(functions[1]);
            Assert.IsType<CloseFrameFunctionTemplate>(functions[2]);
            Assert.Equal(FunctionTemplateTypes.CloseFrame, functions[2].TypeID);
        }

        [Fact]
        public void FiltersSkipOrDropEntities()
        {
            string xml = Apartment(0, Frame("F1", "") + Frame("F2", "")) + Apartment(1, Frame("F3", ""));
            // Keeps every non-frame entity and every frame except F2.
            Func<IPropertyObject, bool> notF2 = x => !(x is FrameTemplate) || ((FrameTemplate)x).FrameId != "F2";

            // A pre-filter rejection skips only that frame.
            Assert.Equal(new[] { "F1", "F3" }, Read(xml, preFilter: notF2).SelectMany(x => x.Templates).Select(x => x.FrameId));
            // A post-filter rejection of F2 removes the whole first apartment, so F1 is lost as
            // well.
            Assert.Equal(new[] { "F3" }, Read(xml, postFilter: (parents, x) => notF2(x)).SelectMany(x => x.Templates).Select(x => x.FrameId));
        }
    }
}
