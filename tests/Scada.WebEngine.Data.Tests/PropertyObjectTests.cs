/*
 * Tests the shared property-object behaviour of template and instance classes. Values are stored
 * by property name. Unset properties read as a caller-given or type default, string input is
 * converted to each property's declared type, and change events fire only when a value actually
 * changes. The tests also cover list-valued properties, cloning with or without lists or a
 * value-replacing callback, and copying values from one object to another. Two small helper
 * classes stand in for the callback interfaces: one records change notifications, and the other
 * swaps frame values during cloning.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using Scada.WebEngine.Data.InstanceModel;
using Scada.WebEngine.Data.TemplateModel;
using Xunit;

namespace Scada.WebEngine.Data.Tests
{
    public class PropertyObjectTests
    {
        /// <summary>
        /// Records each change notification together with the object that reported it, so a test
        /// can check both the property name and the sender.
        /// </summary>
        private class ChangeRecorder : IPropertyObjectChangedHandler
        {
            public readonly List<Tuple<PropertyObject, string>> Changes = new List<Tuple<PropertyObject, string>>();

            public void OnElementPropertyChanged(PropertyObject propertyObject, string propertyName)
            {
                Changes.Add(Tuple.Create(propertyObject, propertyName));
            }
        }

        /// <summary>
        /// Clone callback that replaces every FrameTemplate value with a new frame whose FrameId is
        /// "copy" and returns any other value unchanged.
        /// </summary>
        private class ReplaceFrames : IPropertyObjectCloneCallback
        {
            public object OnPropertyValueCloning(object propertyValue)
            {
                return propertyValue is FrameTemplate ? new FrameTemplate { FrameId = "copy" } : propertyValue;
            }
        }

        [Fact]
        public void UnsetPropertiesReadAsTheDefaultTheCallerPasses()
        {
            // Nothing has been set on a fresh instance, so each getter below returns its default.
            var button = new ButtonElementInstance();
            Assert.Equal(ElementState.UnConnected, button.State);
            Assert.False(button.IsEnabled);
            Assert.Equal(InstanceModel.BtnStyleBorderTypes.Rectangle, button.BtnStyleBorder);
            Assert.Equal(ScreenFilterTemplateTypes.Standard, new AmlCelScreenFilterTemplate().TypeId);
            Assert.Equal(DataType.Number, new VariableTypeTemplate().Datatype);
            Assert.Null(new VariableTemplate().Digits);
            // For a name with no stored value, GetProperty returns the default the caller passes
            // in, 7 here.
            Assert.Equal(7, new LineElementTemplate().GetProperty("Missing", 7));

            // Once a value is set, the stored value wins over the default.
            button.IsEnabled = true;
            Assert.True(button.IsEnabled);
        }

        [Fact]
        public void StringsAreConvertedToTheDeclaredType()
        {
            var element = new LineElementTemplate();
            // Every value is passed as a string and converted to the property's type: int, bool,
            // enum, double and string.
            element.SetPropertyValue("StartX", "12");
            element.SetPropertyValue("IsSystemVisible", "true");
            element.SetPropertyValue("ElementTypeId", "3");
            element.SetPropertyValue("LineCapScale", "1.5");
            element.SetPropertyValue("Name", "Line");

            Assert.Equal(12, element.StartX);
            Assert.True(element.IsSystemVisible);
            // The enum is read from its number, 3 here.
            Assert.Equal(TemplateModel.ElementTypes.Rectangle, element.ElementTypeId);
            Assert.Equal(1.5, element.GetProperty<double>("LineCapScale"));
            Assert.Equal("Line", element.Name);
            // Reading an int property as a string gives back its text form.
            Assert.Equal("12", element.GetProperty<string>("StartX", null));

            // An empty string leaves no typed value: the getter falls back to 0, and
            // TryGetPropertyWithType reports false.
            element.SetPropertyValue("StartX", "");
            Assert.Equal(0, element.StartX);
            Assert.False(element.TryGetPropertyWithType<int>("StartX", out _));
            // Unparsable text throws FormatException. 99999999999 exceeds int.MaxValue
            // (2147483647), so it throws OverflowException.
            Assert.Throws<FormatException>(() => element.SetPropertyValue("StartX", "twelve"));
            Assert.Throws<OverflowException>(() => element.SetPropertyValue("StartX", "99999999999"));
        }

        [Fact]
        public void ChangesAreReportedOnce()
        {
            var recorder = new ChangeRecorder();
            // The handler passed to the constructor receives changes alongside the PropertyChanged
            // event.
            var color = new ColorInstance(recorder);
            var names = new List<string>();
            color.PropertyChanged += (s, e) => names.Add(e.PropertyName);

            color.Color = "#FF0000";
            // Assigning the same value a second time raises nothing on either channel.
            color.Color = "#FF0000";
            color.Opacity = 0.5;

            Assert.Equal(new[] { "Color", "Opacity" }, names);
            Assert.Equal(new[] { "Color", "Opacity" }, recorder.Changes.Select(x => x.Item2));
            // The handler is always given the object that changed.
            Assert.All(recorder.Changes, x => Assert.Same(color, x.Item1));
        }

        [Fact]
        public void ListPropertiesAddRemoveAndReplace()
        {
            var screen = new ScreenTemplate();
            var line = new LineElementTemplate();
            var circle = new CircleElementTemplate();
            var changes = new List<string>();
            screen.PropertyChanged += (s, e) => changes.Add(e.PropertyName);

            Assert.Empty(screen.Elements);
            // Elements starts empty, and items are appended in call order, so index 1 is circle.
            screen.AddPropertyListValue("Elements", line);
            screen.AddPropertyListValue("Elements", circle);
            Assert.Same(circle, screen.GetProperty<ElementTemplate>("Elements", 1));
            screen.RemovePropertyListValue("Elements", line);
            // Removing an item that is no longer in the list does nothing and raises no change.
            screen.RemovePropertyListValue("Elements", line);
            Assert.Equal(new ElementTemplate[] { circle }, screen.Elements);

            // Replacing the whole list accepts the same item twice.
            screen.SetPropertyArray("Elements", new ElementTemplate[] { line, line });
            Assert.Equal(new ElementTemplate[] { line, line }, screen.GetPropertyArray<ElementTemplate>("Elements"));
            // Four notifications in all: two adds, one effective remove and one array replacement.
            Assert.Equal(4, changes.Count);
        }

        [Fact]
        public void CloneCopiesValuesAndListsOnRequest()
        {
            var apartment = new ApartmentTemplate();
            var frame = new FrameTemplate { FrameId = "F1" };
            apartment.AddPropertyListValue("Templates", frame);
            var screen = new ScreenTemplate { Title = "Main", BackgroundColor = new ColorRefTemplate() };
            screen.AddPropertyListValue("Elements", new LineElementTemplate());

            // With false, scalar values are copied, object values such as BackgroundColor are
            // shared by reference, and list properties stay empty.
            var withoutLists = screen.Clone<ScreenTemplate>(false);
            Assert.Equal("Main", withoutLists.Title);
            Assert.Same(screen.BackgroundColor, withoutLists.BackgroundColor);
            Assert.Empty(withoutLists.Elements);
            // Changing the clone leaves the source untouched.
            withoutLists.Title = "Other";
            Assert.Equal("Main", screen.Title);

            // With true, lists are copied, but their items are the same instances unless a
            // callback replaces them.
            Assert.Same(frame, apartment.Clone<ApartmentTemplate>(true).Templates.Single());
            // The callback sees each list value, and whatever it returns is stored in the clone
            // instead.
            Assert.Equal("copy", apartment.Clone<ApartmentTemplate>(true, new ReplaceFrames()).Templates.Single().FrameId);
        }

        [Fact]
        public void ColorRefCloneSetsOpacityAndAutomaticColor()
        {
            var color = new ColorRefTemplate { Color = "#102030", PaletteIndex = 4, Opacity = 1 };

            // The first argument sets Opacity on the copy and the second sets AutomaticColor;
            // Color and PaletteIndex are carried over.
            var clone = color.Clone(0.25, AutomaticColorTypes.Darker);

            Assert.Equal("#102030", clone.Color);
            Assert.Equal(4, clone.PaletteIndex);
            Assert.Equal(0.25, clone.Opacity);
            Assert.Equal(AutomaticColorTypes.Darker, clone.AutomaticColor);
            // The original keeps its own Opacity and AutomaticColor.
            Assert.Equal(1, color.Opacity);
            Assert.Equal(AutomaticColorTypes.None, color.AutomaticColor);
        }

        [Fact]
        public void InsertFromKeepsSetValuesUnlessReplacing()
        {
            var source = new FrameTemplate { FrameId = "F1", FrameName = "Source" };
            var target = new FrameTemplate { FrameName = "Target" };

            // Without replace, only properties unset on the target are filled: FrameId comes from
            // the source, and FrameName stays "Target".
            target.InsertFrom(source);
            Assert.Equal("F1", target.FrameId);
            Assert.Equal("Target", target.FrameName);

            // With replace set, source values overwrite the target's values.
            target.InsertFrom(source, true);
            Assert.Equal("Source", target.FrameName);
        }

        [Fact]
        public void InsertPrimitivePropertiesFromSkipsIgnoredNames()
        {
            var template = new FontTemplate { FontFamily = "Arial", FontSize = 12, Bold = true };
            var instance = new FontInstance();

            // Values are copied from a template onto an instance. Bold is named to be skipped, so
            // it keeps its default of false.
            instance.InsertPrimitivePropertiesFrom(template, "Bold");

            Assert.Equal("Arial", instance.FontFamily);
            Assert.Equal(12, instance.FontSize);
            Assert.False(instance.Bold);
        }
    }
}
