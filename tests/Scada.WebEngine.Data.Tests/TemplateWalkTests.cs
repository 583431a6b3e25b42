/*
 * Checks the order in which a template tree's Walk calls a visitor, using a visitor that logs
 * every callback it receives. Each log line carries the parent stack's depth at the time of the
 * call. The walk passes a parameter along, and each callback's return value becomes the next one's
 * input. A subject tree checks enter and leave order, property depths, the final parameter and
 * that the caller's start value stays unchanged. A small font list then checks that the typed font
 * callbacks fire.
 */
using System.Collections.Generic;
using System.Linq;
using Scada.WebEngine.Data.TemplateModel;
using Xunit;

namespace Scada.WebEngine.Data.Tests
{
    /// <summary>
    /// One test holds both walks, and the font walk reuses the same start value.
    /// </summary>
    public class TemplateWalkTests
    {
        /// <summary>
        /// Records each visit with the depth of the parent stack and counts the visited elements in
        /// the threaded parameter's Opacity; a screen puts its id into the parameter's Color.
        /// </summary>
        private class Recorder : TemplateModelVisitHandler<ColorRefTemplate>
        {
            /// <summary>
            /// Holds one entry per callback in call order, so the assertions can compare sequences.
            /// </summary>
            public readonly List<string> Visits = new List<string>();

            public override ColorRefTemplate VisitElement(Stack<ITemplate> parentObjectStack, ITemplate propertyObject, string propertyName, ColorRefTemplate parameter)
            {
                Visits.Add(string.Format("enter {0} {1} {2}", propertyObject.GetType().Name, propertyName, parentObjectStack.Count));
                // Passes a clone with Opacity one higher to the base method. Seven entered
                // elements therefore give a result Opacity of 7, while start keeps 0.
                return base.VisitElement(parentObjectStack, propertyObject, propertyName, parameter.Clone(parameter.Opacity + 1, AutomaticColorTypes.None));
            }

            /// <summary>
            /// The "leave" line comes after all the element's children, which gives the nesting
            /// checked below.
            /// </summary>
            public override ColorRefTemplate VisitElementChildsCompleted(Stack<ITemplate> parentObjectStack, ITemplate propertyObject, string propertyName, ColorRefTemplate parameter)
            {
                Visits.Add(string.Format("leave {0} {1} {2}", propertyObject.GetType().Name, propertyName, parentObjectStack.Count));
                return base.VisitElementChildsCompleted(parentObjectStack, propertyObject, propertyName, parameter);
            }

            public override ColorRefTemplate VisitSimpleProperty(Stack<ITemplate> parentObjectStack, string propertyName, ColorRefTemplate parameter)
            {
                Visits.Add(string.Format("property {0} {1}", propertyName, parentObjectStack.Count));
                return parameter;
            }

            /// <summary>
            /// Sets Color on the parameter this callback receives. The walk's result still reads
            /// "S1" after the Line and Circle elements that follow.
            /// </summary>
            public override ColorRefTemplate VisitScreenTemplate(Stack<ITemplate> parentObjectStack, string propertyName, ScreenTemplate element, ColorRefTemplate parameter)
            {
                parameter.Color = element.ScreenId;
                return parameter;
            }

            /// <summary>
            /// The font callbacks log "hook" lines and return the parameter unchanged, without
            /// calling base. The test selects them by that prefix.
            /// </summary>
            public override ColorRefTemplate VisitFontTemplate(Stack<ITemplate> parentObjectStack, string propertyName, FontTemplate element, ColorRefTemplate parameter)
            {
                Visits.Add(string.Format("hook Font {0} {1}", propertyName, parentObjectStack.Count));
                return parameter;
            }

            public override ColorRefTemplate VisitFontTemplateChildsCompleted(Stack<ITemplate> parentObjectStack, string propertyName, FontTemplate propertyObject, ColorRefTemplate parameter)
            {
                Visits.Add(string.Format("hook FontCompleted {0} {1}", propertyName, parentObjectStack.Count));
                return parameter;
            }
        }

        [Fact]
        public void WalkVisitsEachTemplateBeforeAndAfterItsChildren()
        {
            var screen = new ScreenTemplate { ScreenId = "S1" };
            screen.AddPropertyListValue("Elements", new LineElementTemplate());
            screen.AddPropertyListValue("Elements", new CircleElementTemplate());
            SubjectTemplate subject = TemplateModelContextTests.Subject("Pictures", screen);
            subject.Apartments.Single().AddPropertyListValue("Templates", new FrameTemplate { BackgroundColor = new ColorRefTemplate() });
            var recorder = new Recorder();
            var start = new ColorRefTemplate();

            // Walk returns whatever parameter the last callback returned.
            ColorRefTemplate result = subject.Walk(recorder, start);

            // The root has no property name, so its lines contain two spaces. The Templates list
            // is expected before the Pictures screen.
            Assert.Equal(new[]
            {
                "enter SubjectTemplate  0", "enter ApartmentTemplate Apartments 1",
                "enter FrameTemplate Templates 2", "enter ColorRefTemplate BackgroundColor 3", "leave ColorRefTemplate BackgroundColor 3", "leave FrameTemplate Templates 2",
                "enter ScreenTemplate Pictures 2", "enter LineElementTemplate Elements 3", "leave LineElementTemplate Elements 3",
                "enter CircleElementTemplate Elements 3", "leave CircleElementTemplate Elements 3", "leave ScreenTemplate Pictures 2",
                "leave ApartmentTemplate Apartments 1", "leave SubjectTemplate  0"
            }, recorder.Visits.Where(x => !x.StartsWith("property")));
            // The first two entries after the root's "enter" line are its simple properties at
            // depth 1. So an element is already on the stack while its properties are reported.
            Assert.Equal(new[] { "property ShortName 1", "property MainVersion 1" }, recorder.Visits.Skip(1).Take(2));
            Assert.Contains("property ScreenId 3", recorder.Visits);
            Assert.Contains("property BackgroundColor 3", recorder.Visits);
            // StartX belongs to the line element, which is at depth 3, so the property is logged
            // at depth 4.
            Assert.Contains("property StartX 4", recorder.Visits);
            Assert.Equal(7, result.Opacity);
            Assert.Equal("S1", result.Color);
            Assert.Equal(0, start.Opacity);

            var fonts = new FontListTemplate();
            fonts.AddPropertyListValue("Fonts", new FontListItemTemplate { Font = new FontTemplate() });
            var fontRecorder = new Recorder();
            fonts.Walk(fontRecorder, start);
            // Both font callbacks get the property name "Font" and depth 2, under the font list
            // and its item.
            Assert.Equal(new[] { "hook Font Font 2", "hook FontCompleted Font 2" }, fontRecorder.Visits.Where(x => x.StartsWith("hook")));
        }
    }
}
