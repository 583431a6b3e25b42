/*
 * Routes each ITemplate node of a template object graph to a hook written for its concrete type,
 * and carries a TParameter value through every hook. VisitElement and VisitElementChildsCompleted
 * each validate their arguments. Each then tests the node against the same fixed list of 54
 * template types with `is`, casts it, and calls that type's entry hook or its ChildsCompleted
 * hook. The first matching test wins, and a node that matches none raises NotImplementedException.
 * Every hook, and VisitSimpleProperty, is virtual and by default returns the incoming parameter
 * unchanged, so a subclass overrides only the hooks it needs. The parent stack and property name
 * are passed through untouched; no base method pushes, pops or reads them.
 */
namespace Scada.WebEngine.Data.TemplateModel
{
    using System.Collections.Generic;
    using Scada.Common;

    /// <summary>
    /// Abstract, yet it declares no abstract members. It cannot be created directly, but a subclass
    /// that overrides nothing is already a complete pass-through handler: every call returns the
    /// parameter it received. The IPropertyObject constraint is the only limit on the threaded
    /// value, and nothing in this class reads or changes that value.
    /// </summary>
    public abstract class TemplateModelVisitHandler<TParameter> : ITemplateModelVisitHandler<TParameter>, IObjectGraphElementVisitHandler<ITemplate, TParameter> where TParameter : IPropertyObject
    {
        /// <summary>
        /// Entry-side dispatcher. Its result is whatever the selected hook returns, and with no
        /// overrides that is the incoming parameter itself. For example, passing p with a
        /// LineElementTemplate node calls VisitLineElementTemplate and returns p. If an override of
        /// VisitFrameTemplate turns p1 into p2, this method returns p2 for FrameTemplate nodes.
        /// This class never feeds that value into the matching completion hook on its own.
        /// </summary>
        public virtual TParameter VisitElement(Stack<ITemplate> parentObjectStack, ITemplate propertyObject, string propertyName, TParameter parameter)
        {
            // Both checks run before any type test, and so before GetType is called in the
            // fallback branch. propertyName and parameter are not validated by either dispatcher,
            // so they reach hooks exactly as passed, including null or default values.
            ArgumentValidation.Validate("parentObjectStack", parentObjectStack);
            ArgumentValidation.Validate("propertyObject", propertyObject);
            // Tests run top to bottom and the first `is` match wins. A node that satisfies several
            // tests, such as an instance of a subclass of a type listed higher, reaches only the
            // earliest matching hook. A SubjectTemplate matches on the first test, while a
            // DynEleFktTemplate node fails 53 tests before its own. This order must stay identical
            // to the one in VisitElementChildsCompleted. Otherwise a node's entry hook and
            // completion hook could belong to different types.
            if (propertyObject is SubjectTemplate)
            {
                // `is` evaluates to false for null, so any hook reached from this chain gets a
                // non-null node, and the explicit cast that follows a successful test cannot fail.
                // The parentObjectStack instance is handed on as is, so a push or pop made by an
                // override is visible to every holder of that same stack.
                return this.VisitSubjectTemplate(parentObjectStack, propertyName, (SubjectTemplate)propertyObject, parameter);
            }
            else if (propertyObject is ApartmentTemplate)
            {
                return this.VisitApartmentTemplate(parentObjectStack, propertyName, (ApartmentTemplate)propertyObject, parameter);
            }
            else if (propertyObject is FontListTemplate)
            {
                return this.VisitFontListTemplate(parentObjectStack, propertyName, (FontListTemplate)propertyObject, parameter);
            }
            else if (propertyObject is FontListItemTemplate)
            {
                return this.VisitFontListItemTemplate(parentObjectStack, propertyName, (FontListItemTemplate)propertyObject, parameter);
            }
            else if (propertyObject is FontTemplate)
            {
                // FontTemplate and FontRefTemplate are tested ahead of FontBaseTemplate here. Any
                // reordering of these three font branches changes which font hook a node reaches,
                // and it has to be applied to both dispatchers.
                return this.VisitFontTemplate(parentObjectStack, propertyName, (FontTemplate)propertyObject, parameter);
            }
            else if (propertyObject is FontRefTemplate)
            {
                return this.VisitFontRefTemplate(parentObjectStack, propertyName, (FontRefTemplate)propertyObject, parameter);
            }
            else if (propertyObject is FontBaseTemplate)
            {
                return this.VisitFontBaseTemplate(parentObjectStack, propertyName, (FontBaseTemplate)propertyObject, parameter);
            }
            else if (propertyObject is ColorPaletteTemplate)
            {
                return this.VisitColorPaletteTemplate(parentObjectStack, propertyName, (ColorPaletteTemplate)propertyObject, parameter);
            }
            else if (propertyObject is ColorRefTemplate)
            {
                return this.VisitColorRefTemplate(parentObjectStack, propertyName, (ColorRefTemplate)propertyObject, parameter);
            }
            else if (propertyObject is LogoutFunctionTemplate)
            {
                return this.VisitLogoutFunctionTemplate(parentObjectStack, propertyName, (LogoutFunctionTemplate)propertyObject, parameter);
            }
            else if (propertyObject is SwitchScreenFunctionTemplate)
            {
                // SwitchScreenFunctionTemplate is tested before SwitchScreenTemplate, so a node
                // that satisfies both tests goes to the function hook.
                return this.VisitSwitchScreenFunctionTemplate(parentObjectStack, propertyName, (SwitchScreenFunctionTemplate)propertyObject, parameter);
            }
            else if (propertyObject is CloseFrameFunctionTemplate)
            {
                return this.VisitCloseFrameFunctionTemplate(parentObjectStack, propertyName, (CloseFrameFunctionTemplate)propertyObject, parameter);
            }
            else if (propertyObject is SwitchScreenTemplate)
            {
                return this.VisitSwitchScreenTemplate(parentObjectStack, propertyName, (SwitchScreenTemplate)propertyObject, parameter);
            }
            else if (propertyObject is StandardScreenFilterTemplate)
            {
                return this.VisitStandardScreenFilterTemplate(parentObjectStack, propertyName, (StandardScreenFilterTemplate)propertyObject, parameter);
            }
            else if (propertyObject is AmlCelScreenFilterTemplate)
            {
                return this.VisitAmlCelScreenFilterTemplate(parentObjectStack, propertyName, (AmlCelScreenFilterTemplate)propertyObject, parameter);
            }
            else if (propertyObject is HtmlScreenFilterTemplate)
            {
                return this.VisitHtmlScreenFilterTemplate(parentObjectStack, propertyName, (HtmlScreenFilterTemplate)propertyObject, parameter);
            }
            else if (propertyObject is ColumnFilterTemplate)
            {
                return this.VisitColumnFilterTemplate(parentObjectStack, propertyName, (ColumnFilterTemplate)propertyObject, parameter);
            }
            else if (propertyObject is SubstituteTemplate)
            {
                return this.VisitSubstituteTemplate(parentObjectStack, propertyName, (SubstituteTemplate)propertyObject, parameter);
            }
            else if (propertyObject is SwitchColorPaletteFunctionTemplate)
            {
                return this.VisitSwitchColorPaletteFunctionTemplate(parentObjectStack, propertyName, (SwitchColorPaletteFunctionTemplate)propertyObject, parameter);
            }
            else if (propertyObject is ScriptFunctionTemplate)
            {
                return this.VisitScriptFunctionTemplate(parentObjectStack, propertyName, (ScriptFunctionTemplate)propertyObject, parameter);
            }
            else if (propertyObject is SetValueFunctionTemplate)
            {
                return this.VisitSetValueFunctionTemplate(parentObjectStack, propertyName, (SetValueFunctionTemplate)propertyObject, parameter);
            }
            else if (propertyObject is SetValueTemplate)
            {
                // SetValueTemplate is tested directly after SetValueFunctionTemplate, so it only
                // sees nodes that failed the function test above.
                return this.VisitSetValueTemplate(parentObjectStack, propertyName, (SetValueTemplate)propertyObject, parameter);
            }
            else if (propertyObject is OpenUrlInNewContextFunctionTemplate)
            {
                return this.VisitOpenUrlInNewContextFunctionTemplate(parentObjectStack, propertyName, (OpenUrlInNewContextFunctionTemplate)propertyObject, parameter);
            }
            else if (propertyObject is SwitchLanguageFunctionTemplate)
            {
                return this.VisitSwitchLanguageFunctionTemplate(parentObjectStack, propertyName, (SwitchLanguageFunctionTemplate)propertyObject, parameter);
            }
            else if (propertyObject is ScriptTemplate)
            {
                // ScriptTemplate is tested five branches after ScriptFunctionTemplate, so a node
                // satisfying both tests is handled by VisitScriptFunctionTemplate.
                return this.VisitScriptTemplate(parentObjectStack, propertyName, (ScriptTemplate)propertyObject, parameter);
            }
            else if (propertyObject is VariableTemplate)
            {
                return this.VisitVariableTemplate(parentObjectStack, propertyName, (VariableTemplate)propertyObject, parameter);
            }
            else if (propertyObject is LimitTemplate)
            {
                return this.VisitLimitTemplate(parentObjectStack, propertyName, (LimitTemplate)propertyObject, parameter);
            }
            else if (propertyObject is VariableTypeTemplate)
            {
                return this.VisitVariableTypeTemplate(parentObjectStack, propertyName, (VariableTypeTemplate)propertyObject, parameter);
            }
            else if (propertyObject is FrameTemplate)
            {
                // FrameTemplate and then ScreenTemplate are tested ahead of all the screen element
                // types that follow, so a node satisfying one of these and an element test goes to
                // the frame or screen hook.
                return this.VisitFrameTemplate(parentObjectStack, propertyName, (FrameTemplate)propertyObject, parameter);
            }
            else if (propertyObject is ScreenTemplate)
            {
                return this.VisitScreenTemplate(parentObjectStack, propertyName, (ScreenTemplate)propertyObject, parameter);
            }
            else if (propertyObject is LineElementTemplate)
            {
                return this.VisitLineElementTemplate(parentObjectStack, propertyName, (LineElementTemplate)propertyObject, parameter);
            }
            else if (propertyObject is CircleElementTemplate)
            {
                return this.VisitCircleElementTemplate(parentObjectStack, propertyName, (CircleElementTemplate)propertyObject, parameter);
            }
            else if (propertyObject is SegOfCircleElementTemplate)
            {
                return this.VisitSegOfCircleElementTemplate(parentObjectStack, propertyName, (SegOfCircleElementTemplate)propertyObject, parameter);
            }
            else if (propertyObject is ArcOfCircleElementTemplate)
            {
                return this.VisitArcOfCircleElementTemplate(parentObjectStack, propertyName, (ArcOfCircleElementTemplate)propertyObject, parameter);
            }
            else if (propertyObject is RectangleElementTemplate)
            {
                return this.VisitRectangleElementTemplate(parentObjectStack, propertyName, (RectangleElementTemplate)propertyObject, parameter);
            }
            else if (propertyObject is PipeElementTemplate)
            {
                return this.VisitPipeElementTemplate(parentObjectStack, propertyName, (PipeElementTemplate)propertyObject, parameter);
            }
            else if (propertyObject is PolygonElementTemplate)
            {
                return this.VisitPolygonElementTemplate(parentObjectStack, propertyName, (PolygonElementTemplate)propertyObject, parameter);
            }
            else if (propertyObject is PolylineElementTemplate)
            {
                return this.VisitPolylineElementTemplate(parentObjectStack, propertyName, (PolylineElementTemplate)propertyObject, parameter);
            }
            else if (propertyObject is StaticTextElementTemplate)
            {
                return this.VisitStaticTextElementTemplate(parentObjectStack, propertyName, (StaticTextElementTemplate)propertyObject, parameter);
            }
            else if (propertyObject is DynamicTextElementTemplate)
            {
                return this.VisitDynamicTextElementTemplate(parentObjectStack, propertyName, (DynamicTextElementTemplate)propertyObject, parameter);
            }
            else if (propertyObject is ClockElementTemplate)
            {
                return this.VisitClockElementTemplate(parentObjectStack, propertyName, (ClockElementTemplate)propertyObject, parameter);
            }
            else if (propertyObject is NumericalValueElementTemplate)
            {
                return this.VisitNumericalValueElementTemplate(parentObjectStack, propertyName, (NumericalValueElementTemplate)propertyObject, parameter);
            }
            else if (propertyObject is BarGraphElementTemplate)
            {
                return this.VisitBarGraphElementTemplate(parentObjectStack, propertyName, (BarGraphElementTemplate)propertyObject, parameter);
            }
            else if (propertyObject is ButtonElementTemplate)
            {
                return this.VisitButtonElementTemplate(parentObjectStack, propertyName, (ButtonElementTemplate)propertyObject, parameter);
            }
            else if (propertyObject is EmbeddedElementTemplate)
            {
                return this.VisitEmbeddedElementTemplate(parentObjectStack, propertyName, (EmbeddedElementTemplate)propertyObject, parameter);
            }
            else if (propertyObject is UniversalSliderElementTemplate)
            {
                return this.VisitUniversalSliderElementTemplate(parentObjectStack, propertyName, (UniversalSliderElementTemplate)propertyObject, parameter);
            }
            else if (propertyObject is CombinedElementTemplate)
            {
                return this.VisitCombinedElementTemplate(parentObjectStack, propertyName, (CombinedElementTemplate)propertyObject, parameter);
            }
            else if (propertyObject is StateTemplate)
            {
                return this.VisitStateTemplate(parentObjectStack, propertyName, (StateTemplate)propertyObject, parameter);
            }
            else if (propertyObject is TextBoxElementTemplate)
            {
                return this.VisitTextBoxElementTemplate(parentObjectStack, propertyName, (TextBoxElementTemplate)propertyObject, parameter);
            }
            else if (propertyObject is PasswordBoxElementTemplate)
            {
                return this.VisitPasswordBoxElementTemplate(parentObjectStack, propertyName, (PasswordBoxElementTemplate)propertyObject, parameter);
            }
            else if (propertyObject is ListControlElementTemplate)
            {
                return this.VisitListControlElementTemplate(parentObjectStack, propertyName, (ListControlElementTemplate)propertyObject, parameter);
            }
            else if (propertyObject is HtmlControlElementTemplate)
            {
                return this.VisitHtmlControlElementTemplate(parentObjectStack, propertyName, (HtmlControlElementTemplate)propertyObject, parameter);
            }
            else if (propertyObject is VarBindingTemplate)
            {
                return this.VisitVarBindingTemplate(parentObjectStack, propertyName, (VarBindingTemplate)propertyObject, parameter);
            }
            else if (propertyObject is DynEleFktTemplate)
            {
                // Last of the 54 tests. Anything that fails it falls straight through to the
                // exception below.
                return this.VisitDynEleFktTemplate(parentObjectStack, propertyName, (DynEleFktTemplate)propertyObject, parameter);
            }
            else
            {
                // Reached only when all 54 tests fail, which includes any template type added to
                // the model without a branch here. A node of a type Foo in namespace Bar produces
                // the message Type 'Bar.Foo' is not supported. To support a new type, add a branch
                // to this chain and to the chain in VisitElementChildsCompleted at matching
                // positions, and add a pair of virtual hooks.
                throw new System.NotImplementedException(string.Format("Type '{0}' is not supported", propertyObject.GetType().FullName));
            }
        }

        /// <summary>
        /// Completion-side dispatcher built as a mirror of VisitElement: the same validation, type
        /// order and fallback, but each branch calls the type's ChildsCompleted hook. Nothing in
        /// this class records whether VisitElement already ran for a node, so the base class
        /// imposes no pairing between the two calls. With no overrides it returns the parameter it
        /// was given.
        /// </summary>
        public virtual TParameter VisitElementChildsCompleted(Stack<ITemplate> parentObjectStack, ITemplate propertyObject, string propertyName, TParameter parameter)
        {
            // Checked before the type chain exactly as in VisitElement, because this dispatcher
            // can be called on its own.
            ArgumentValidation.Validate("parentObjectStack", parentObjectStack);
            ArgumentValidation.Validate("propertyObject", propertyObject);
            // Same first-match rule as the entry side. The completion hook chosen here matches the
            // entry hook VisitElement chose for the same node only as long as both chains keep one
            // order.
            if (propertyObject is SubjectTemplate)
            {
                // Each branch passes the same stack, property name and parameter it received. A
                // node that reaches this point is non-null and already of the tested type.
                return this.VisitSubjectTemplateChildsCompleted(parentObjectStack, propertyName, (SubjectTemplate)propertyObject, parameter);
            }
            else if (propertyObject is ApartmentTemplate)
            {
                return this.VisitApartmentTemplateChildsCompleted(parentObjectStack, propertyName, (ApartmentTemplate)propertyObject, parameter);
            }
            else if (propertyObject is FontListTemplate)
            {
                return this.VisitFontListTemplateChildsCompleted(parentObjectStack, propertyName, (FontListTemplate)propertyObject, parameter);
            }
            else if (propertyObject is FontListItemTemplate)
            {
                return this.VisitFontListItemTemplateChildsCompleted(parentObjectStack, propertyName, (FontListItemTemplate)propertyObject, parameter);
            }
            else if (propertyObject is FontTemplate)
            {
                // As on the entry side, FontTemplate and FontRefTemplate are tested ahead of
                // FontBaseTemplate, so the font completion hooks narrow exactly like the font
                // entry hooks.
                return this.VisitFontTemplateChildsCompleted(parentObjectStack, propertyName, (FontTemplate)propertyObject, parameter);
            }
            else if (propertyObject is FontRefTemplate)
            {
                return this.VisitFontRefTemplateChildsCompleted(parentObjectStack, propertyName, (FontRefTemplate)propertyObject, parameter);
            }
            else if (propertyObject is FontBaseTemplate)
            {
                return this.VisitFontBaseTemplateChildsCompleted(parentObjectStack, propertyName, (FontBaseTemplate)propertyObject, parameter);
            }
            else if (propertyObject is ColorPaletteTemplate)
            {
                return this.VisitColorPaletteTemplateChildsCompleted(parentObjectStack, propertyName, (ColorPaletteTemplate)propertyObject, parameter);
            }
            else if (propertyObject is ColorRefTemplate)
            {
                return this.VisitColorRefTemplateChildsCompleted(parentObjectStack, propertyName, (ColorRefTemplate)propertyObject, parameter);
            }
            else if (propertyObject is LogoutFunctionTemplate)
            {
                return this.VisitLogoutFunctionTemplateChildsCompleted(parentObjectStack, propertyName, (LogoutFunctionTemplate)propertyObject, parameter);
            }
            else if (propertyObject is SwitchScreenFunctionTemplate)
            {
                return this.VisitSwitchScreenFunctionTemplateChildsCompleted(parentObjectStack, propertyName, (SwitchScreenFunctionTemplate)propertyObject, parameter);
            }
            else if (propertyObject is CloseFrameFunctionTemplate)
            {
                return this.VisitCloseFrameFunctionTemplateChildsCompleted(parentObjectStack, propertyName, (CloseFrameFunctionTemplate)propertyObject, parameter);
            }
            else if (propertyObject is SwitchScreenTemplate)
            {
                return this.VisitSwitchScreenTemplateChildsCompleted(parentObjectStack, propertyName, (SwitchScreenTemplate)propertyObject, parameter);
            }
            else if (propertyObject is StandardScreenFilterTemplate)
            {
                return this.VisitStandardScreenFilterTemplateChildsCompleted(parentObjectStack, propertyName, (StandardScreenFilterTemplate)propertyObject, parameter);
            }
            else if (propertyObject is AmlCelScreenFilterTemplate)
            {
                return this.VisitAmlCelScreenFilterTemplateChildsCompleted(parentObjectStack, propertyName, (AmlCelScreenFilterTemplate)propertyObject, parameter);
            }
            else if (propertyObject is HtmlScreenFilterTemplate)
            {
                return this.VisitHtmlScreenFilterTemplateChildsCompleted(parentObjectStack, propertyName, (HtmlScreenFilterTemplate)propertyObject, parameter);
            }
            else if (propertyObject is ColumnFilterTemplate)
            {
                return this.VisitColumnFilterTemplateChildsCompleted(parentObjectStack, propertyName, (ColumnFilterTemplate)propertyObject, parameter);
            }
            else if (propertyObject is SubstituteTemplate)
            {
                return this.VisitSubstituteTemplateChildsCompleted(parentObjectStack, propertyName, (SubstituteTemplate)propertyObject, parameter);
            }
            else if (propertyObject is SwitchColorPaletteFunctionTemplate)
            {
                return this.VisitSwitchColorPaletteFunctionTemplateChildsCompleted(parentObjectStack, propertyName, (SwitchColorPaletteFunctionTemplate)propertyObject, parameter);
            }
            else if (propertyObject is ScriptFunctionTemplate)
            {
                return this.VisitScriptFunctionTemplateChildsCompleted(parentObjectStack, propertyName, (ScriptFunctionTemplate)propertyObject, parameter);
            }
            else if (propertyObject is SetValueFunctionTemplate)
            {
                return this.VisitSetValueFunctionTemplateChildsCompleted(parentObjectStack, propertyName, (SetValueFunctionTemplate)propertyObject, parameter);
            }
            else if (propertyObject is SetValueTemplate)
            {
                // SetValueTemplate comes after SetValueFunctionTemplate here too, so the
                // completion hook chosen agrees with the entry hook for a node that satisfies both
                // tests.
                return this.VisitSetValueTemplateChildsCompleted(parentObjectStack, propertyName, (SetValueTemplate)propertyObject, parameter);
            }
            else if (propertyObject is OpenUrlInNewContextFunctionTemplate)
            {
                return this.VisitOpenUrlInNewContextFunctionTemplateChildsCompleted(parentObjectStack, propertyName, (OpenUrlInNewContextFunctionTemplate)propertyObject, parameter);
            }
            else if (propertyObject is SwitchLanguageFunctionTemplate)
            {
                return this.VisitSwitchLanguageFunctionTemplateChildsCompleted(parentObjectStack, propertyName, (SwitchLanguageFunctionTemplate)propertyObject, parameter);
            }
            else if (propertyObject is ScriptTemplate)
            {
                return this.VisitScriptTemplateChildsCompleted(parentObjectStack, propertyName, (ScriptTemplate)propertyObject, parameter);
            }
            else if (propertyObject is VariableTemplate)
            {
                return this.VisitVariableTemplateChildsCompleted(parentObjectStack, propertyName, (VariableTemplate)propertyObject, parameter);
            }
            else if (propertyObject is LimitTemplate)
            {
                return this.VisitLimitTemplateChildsCompleted(parentObjectStack, propertyName, (LimitTemplate)propertyObject, parameter);
            }
            else if (propertyObject is VariableTypeTemplate)
            {
                return this.VisitVariableTypeTemplateChildsCompleted(parentObjectStack, propertyName, (VariableTypeTemplate)propertyObject, parameter);
            }
            else if (propertyObject is FrameTemplate)
            {
                return this.VisitFrameTemplateChildsCompleted(parentObjectStack, propertyName, (FrameTemplate)propertyObject, parameter);
            }
            else if (propertyObject is ScreenTemplate)
            {
                return this.VisitScreenTemplateChildsCompleted(parentObjectStack, propertyName, (ScreenTemplate)propertyObject, parameter);
            }
            else if (propertyObject is LineElementTemplate)
            {
                return this.VisitLineElementTemplateChildsCompleted(parentObjectStack, propertyName, (LineElementTemplate)propertyObject, parameter);
            }
            else if (propertyObject is CircleElementTemplate)
            {
                return this.VisitCircleElementTemplateChildsCompleted(parentObjectStack, propertyName, (CircleElementTemplate)propertyObject, parameter);
            }
            else if (propertyObject is SegOfCircleElementTemplate)
            {
                return this.VisitSegOfCircleElementTemplateChildsCompleted(parentObjectStack, propertyName, (SegOfCircleElementTemplate)propertyObject, parameter);
            }
            else if (propertyObject is ArcOfCircleElementTemplate)
            {
                return this.VisitArcOfCircleElementTemplateChildsCompleted(parentObjectStack, propertyName, (ArcOfCircleElementTemplate)propertyObject, parameter);
            }
            else if (propertyObject is RectangleElementTemplate)
            {
                return this.VisitRectangleElementTemplateChildsCompleted(parentObjectStack, propertyName, (RectangleElementTemplate)propertyObject, parameter);
            }
            else if (propertyObject is PipeElementTemplate)
            {
                return this.VisitPipeElementTemplateChildsCompleted(parentObjectStack, propertyName, (PipeElementTemplate)propertyObject, parameter);
            }
            else if (propertyObject is PolygonElementTemplate)
            {
                return this.VisitPolygonElementTemplateChildsCompleted(parentObjectStack, propertyName, (PolygonElementTemplate)propertyObject, parameter);
            }
            else if (propertyObject is PolylineElementTemplate)
            {
                return this.VisitPolylineElementTemplateChildsCompleted(parentObjectStack, propertyName, (PolylineElementTemplate)propertyObject, parameter);
            }
            else if (propertyObject is StaticTextElementTemplate)
            {
                return this.VisitStaticTextElementTemplateChildsCompleted(parentObjectStack, propertyName, (StaticTextElementTemplate)propertyObject, parameter);
            }
            else if (propertyObject is DynamicTextElementTemplate)
            {
                return this.VisitDynamicTextElementTemplateChildsCompleted(parentObjectStack, propertyName, (DynamicTextElementTemplate)propertyObject, parameter);
            }
            else if (propertyObject is ClockElementTemplate)
            {
                return this.VisitClockElementTemplateChildsCompleted(parentObjectStack, propertyName, (ClockElementTemplate)propertyObject, parameter);
            }
            else if (propertyObject is NumericalValueElementTemplate)
            {
                return this.VisitNumericalValueElementTemplateChildsCompleted(parentObjectStack, propertyName, (NumericalValueElementTemplate)propertyObject, parameter);
            }
            else if (propertyObject is BarGraphElementTemplate)
            {
                return this.VisitBarGraphElementTemplateChildsCompleted(parentObjectStack, propertyName, (BarGraphElementTemplate)propertyObject, parameter);
            }
            else if (propertyObject is ButtonElementTemplate)
            {
                return this.VisitButtonElementTemplateChildsCompleted(parentObjectStack, propertyName, (ButtonElementTemplate)propertyObject, parameter);
            }
            else if (propertyObject is EmbeddedElementTemplate)
            {
                return this.VisitEmbeddedElementTemplateChildsCompleted(parentObjectStack, propertyName, (EmbeddedElementTemplate)propertyObject, parameter);
            }
            else if (propertyObject is UniversalSliderElementTemplate)
            {
                return this.VisitUniversalSliderElementTemplateChildsCompleted(parentObjectStack, propertyName, (UniversalSliderElementTemplate)propertyObject, parameter);
            }
            else if (propertyObject is CombinedElementTemplate)
            {
                return this.VisitCombinedElementTemplateChildsCompleted(parentObjectStack, propertyName, (CombinedElementTemplate)propertyObject, parameter);
            }
            else if (propertyObject is StateTemplate)
            {
                return this.VisitStateTemplateChildsCompleted(parentObjectStack, propertyName, (StateTemplate)propertyObject, parameter);
            }
            else if (propertyObject is TextBoxElementTemplate)
            {
                return this.VisitTextBoxElementTemplateChildsCompleted(parentObjectStack, propertyName, (TextBoxElementTemplate)propertyObject, parameter);
            }
            else if (propertyObject is PasswordBoxElementTemplate)
            {
                return this.VisitPasswordBoxElementTemplateChildsCompleted(parentObjectStack, propertyName, (PasswordBoxElementTemplate)propertyObject, parameter);
            }
            else if (propertyObject is ListControlElementTemplate)
            {
                return this.VisitListControlElementTemplateChildsCompleted(parentObjectStack, propertyName, (ListControlElementTemplate)propertyObject, parameter);
            }
            else if (propertyObject is HtmlControlElementTemplate)
            {
                return this.VisitHtmlControlElementTemplateChildsCompleted(parentObjectStack, propertyName, (HtmlControlElementTemplate)propertyObject, parameter);
            }
            else if (propertyObject is VarBindingTemplate)
            {
                return this.VisitVarBindingTemplateChildsCompleted(parentObjectStack, propertyName, (VarBindingTemplate)propertyObject, parameter);
            }
            else if (propertyObject is DynEleFktTemplate)
            {
                // Last completion test, mirroring the last entry test. A type that appears in only
                // one chain throws only from the other dispatcher.
                return this.VisitDynEleFktTemplateChildsCompleted(parentObjectStack, propertyName, (DynEleFktTemplate)propertyObject, parameter);
            }
            else
            {
                // Same message format as the VisitElement fallback, so a missing entry branch and
                // a missing completion branch report a type the same way.
                throw new System.NotImplementedException(string.Format("Type '{0}' is not supported", propertyObject.GetType().FullName));
            }
        }

        /// <summary>
        /// Receives no node, only the parent stack, property name and parameter. It performs no
        /// validation or type dispatch, and by default it returns the parameter unchanged. An
        /// override can tell properties apart only by the name and the stack it is given.
        /// </summary>
        public virtual TParameter VisitSimpleProperty(Stack<ITemplate> parentObjectStack, string propertyName, TParameter parameter)
        {
            return parameter;
        }

        /// <summary>
        /// Entry hook for the first type tested, so every SubjectTemplate node reaches it whatever
        /// else it matches. Like every hook it is public, so calling it directly bypasses both the
        /// argument checks and the type chain of VisitElement.
        /// </summary>
        public virtual TParameter VisitSubjectTemplate(Stack<ITemplate> parentObjectStack, string propertyName, SubjectTemplate element, TParameter parameter)
        {
            return parameter;
        }
        /// <summary>
        /// Completion hook at the same first position in VisitElementChildsCompleted. A different
        /// TParameter returned here changes only that dispatcher's result, not the one VisitElement
        /// produced for the node.
        /// </summary>
        public virtual TParameter VisitSubjectTemplateChildsCompleted(Stack<ITemplate> parentObjectStack, string propertyName, SubjectTemplate propertyObject, TParameter parameter)
        {
            return parameter;
        }
        /// <summary>
        /// Second in both chains. A node that also satisfies the SubjectTemplate test never gets
        /// here, because the first branch has already claimed it.
        /// </summary>
        public virtual TParameter VisitApartmentTemplate(Stack<ITemplate> parentObjectStack, string propertyName, ApartmentTemplate element, TParameter parameter)
        {
            return parameter;
        }
        /// <summary>
        /// The node parameter is named element on entry hooks and propertyObject on completion
        /// hooks. C# lets an override rename it, but callers that use named arguments bind to the
        /// name in the declaration they call through.
        /// </summary>
        public virtual TParameter VisitApartmentTemplateChildsCompleted(Stack<ITemplate> parentObjectStack, string propertyName, ApartmentTemplate propertyObject, TParameter parameter)
        {
            return parameter;
        }
        /// <summary>
        /// Third in both chains. The node arrives already typed as FontListTemplate, so an override
        /// can use its members without casting.
        /// </summary>
        public virtual TParameter VisitFontListTemplate(Stack<ITemplate> parentObjectStack, string propertyName, FontListTemplate element, TParameter parameter)
        {
            return parameter;
        }
        /// <summary>
        /// Completion counterpart at position three. By default it is a pass-through, like every
        /// hook in this class.
        /// </summary>
        public virtual TParameter VisitFontListTemplateChildsCompleted(Stack<ITemplate> parentObjectStack, string propertyName, FontListTemplate propertyObject, TParameter parameter)
        {
            return parameter;
        }
        /// <summary>
        /// Fourth, and tested ahead of every font hook, so a node that satisfies this test and a
        /// later font test lands here.
        /// </summary>
        public virtual TParameter VisitFontListItemTemplate(Stack<ITemplate> parentObjectStack, string propertyName, FontListItemTemplate element, TParameter parameter)
        {
            return parameter;
        }
        /// <summary>
        /// Position four in the completion chain as well.
        /// </summary>
        public virtual TParameter VisitFontListItemTemplateChildsCompleted(Stack<ITemplate> parentObjectStack, string propertyName, FontListItemTemplate propertyObject, TParameter parameter)
        {
            return parameter;
        }
        /// <summary>
        /// Entry hook for FontBaseTemplate. Its test comes after the FontTemplate and FontRefTemplate
        /// tests in VisitElement, so it sees only font nodes that are neither of those two types.
        /// </summary>
        public virtual TParameter VisitFontBaseTemplate(Stack<ITemplate> parentObjectStack, string propertyName, FontBaseTemplate element, TParameter parameter)
        {
            // The default returns the parameter as is, so the remaining font nodes that reach this
            // hook leave the threaded value unchanged unless it is overridden.
            return parameter;
        }
        /// <summary>
        /// Completion hook at position seven. VisitElementChildsCompleted repeats the FontTemplate
        /// and FontRefTemplate tests first, so it narrows the same way the entry hook does.
        /// </summary>
        public virtual TParameter VisitFontBaseTemplateChildsCompleted(Stack<ITemplate> parentObjectStack, string propertyName, FontBaseTemplate propertyObject, TParameter parameter)
        {
            return parameter;
        }
        /// <summary>
        /// Entry hook for FontTemplate. Its test comes before the FontBaseTemplate test in
        /// VisitElement, so every FontTemplate node reaches this hook.
        /// </summary>
        public virtual TParameter VisitFontTemplate(Stack<ITemplate> parentObjectStack, string propertyName, FontTemplate element, TParameter parameter)
        {
            // Overriding only this hook leaves FontRefTemplate and FontBaseTemplate nodes on their
            // own hooks, which still return the parameter unchanged.
            return parameter;
        }
        /// <summary>
        /// Position five in the completion chain, mirroring its entry position.
        /// </summary>
        public virtual TParameter VisitFontTemplateChildsCompleted(Stack<ITemplate> parentObjectStack, string propertyName, FontTemplate propertyObject, TParameter parameter)
        {
            return parameter;
        }
        /// <summary>
        /// Sixth in both chains, between FontTemplate and FontBaseTemplate. A node that also
        /// satisfies the FontTemplate test goes to VisitFontTemplate instead.
        /// </summary>
        public virtual TParameter VisitFontRefTemplate(Stack<ITemplate> parentObjectStack, string propertyName, FontRefTemplate element, TParameter parameter)
        {
            return parameter;
        }
        /// <summary>
        /// Position six on the completion side.
        /// </summary>
        public virtual TParameter VisitFontRefTemplateChildsCompleted(Stack<ITemplate> parentObjectStack, string propertyName, FontRefTemplate propertyObject, TParameter parameter)
        {
            return parameter;
        }
        /// <summary>
        /// Eighth, and the first type tested after the font group. It is reached after seven failed
        /// tests.
        /// </summary>
        public virtual TParameter VisitColorPaletteTemplate(Stack<ITemplate> parentObjectStack, string propertyName, ColorPaletteTemplate element, TParameter parameter)
        {
            return parameter;
        }
        /// <summary>
        /// Completion hook at position eight.
        /// </summary>
        public virtual TParameter VisitColorPaletteTemplateChildsCompleted(Stack<ITemplate> parentObjectStack, string propertyName, ColorPaletteTemplate propertyObject, TParameter parameter)
        {
            return parameter;
        }
        /// <summary>
        /// Ninth. Like every hook it receives the same parentObjectStack instance the dispatcher
        /// got, unchanged by the base class.
        /// </summary>
        public virtual TParameter VisitColorRefTemplate(Stack<ITemplate> parentObjectStack, string propertyName, ColorRefTemplate element, TParameter parameter)
        {
            return parameter;
        }
        /// <summary>
        /// Completion hook at position nine.
        /// </summary>
        public virtual TParameter VisitColorRefTemplateChildsCompleted(Stack<ITemplate> parentObjectStack, string propertyName, ColorRefTemplate propertyObject, TParameter parameter)
        {
            return parameter;
        }
        /// <summary>
        /// Tenth, and the first of the function templates in the chain. A node that matches none of
        /// the earlier types reaches it after nine failed tests.
        /// </summary>
        public virtual TParameter VisitLogoutFunctionTemplate(Stack<ITemplate> parentObjectStack, string propertyName, LogoutFunctionTemplate element, TParameter parameter)
        {
            return parameter;
        }
        /// <summary>
        /// Completion hook at position ten.
        /// </summary>
        public virtual TParameter VisitLogoutFunctionTemplateChildsCompleted(Stack<ITemplate> parentObjectStack, string propertyName, LogoutFunctionTemplate propertyObject, TParameter parameter)
        {
            return parameter;
        }
        /// <summary>
        /// Eleventh, and tested ahead of SwitchScreenTemplate, so a node satisfying both tests is
        /// handled here and not in VisitSwitchScreenTemplate.
        /// </summary>
        public virtual TParameter VisitSwitchScreenFunctionTemplate(Stack<ITemplate> parentObjectStack, string propertyName, SwitchScreenFunctionTemplate element, TParameter parameter)
        {
            return parameter;
        }
        /// <summary>
        /// Completion hook at position eleven, also ahead of the SwitchScreenTemplate completion
        /// hook.
        /// </summary>
        public virtual TParameter VisitSwitchScreenFunctionTemplateChildsCompleted(Stack<ITemplate> parentObjectStack, string propertyName, SwitchScreenFunctionTemplate propertyObject, TParameter parameter)
        {
            return parameter;
        }
        /// <summary>
        /// Twelfth in both chains. Its completion hook below sits at the same place in
        /// VisitElementChildsCompleted.
        /// </summary>
        public virtual TParameter VisitCloseFrameFunctionTemplate(Stack<ITemplate> parentObjectStack, string propertyName, CloseFrameFunctionTemplate element, TParameter parameter)
        {
            return parameter;
        }
        /// <summary>
        /// Completion hook at position twelve.
        /// </summary>
        public virtual TParameter VisitCloseFrameFunctionTemplateChildsCompleted(Stack<ITemplate> parentObjectStack, string propertyName, CloseFrameFunctionTemplate propertyObject, TParameter parameter)
        {
            return parameter;
        }
        /// <summary>
        /// Thirteenth. Reached only by nodes that failed the SwitchScreenFunctionTemplate test two
        /// branches earlier.
        /// </summary>
        public virtual TParameter VisitSwitchScreenTemplate(Stack<ITemplate> parentObjectStack, string propertyName, SwitchScreenTemplate element, TParameter parameter)
        {
            return parameter;
        }
        /// <summary>
        /// Completion hook at position thirteen, under the same narrowing as the entry hook.
        /// </summary>
        public virtual TParameter VisitSwitchScreenTemplateChildsCompleted(Stack<ITemplate> parentObjectStack, string propertyName, SwitchScreenTemplate propertyObject, TParameter parameter)
        {
            return parameter;
        }
        /// <summary>
        /// Fourteenth, and the first of four filter types tested in a row: standard, AmlCel and
        /// Html screen filters, then the column filter.
        /// </summary>
        public virtual TParameter VisitStandardScreenFilterTemplate(Stack<ITemplate> parentObjectStack, string propertyName, StandardScreenFilterTemplate element, TParameter parameter)
        {
            return parameter;
        }
        /// <summary>
        /// Completion hook at position fourteen.
        /// </summary>
        public virtual TParameter VisitStandardScreenFilterTemplateChildsCompleted(Stack<ITemplate> parentObjectStack, string propertyName, StandardScreenFilterTemplate propertyObject, TParameter parameter)
        {
            return parameter;
        }
        /// <summary>
        /// Fifteenth. Only nodes that failed the StandardScreenFilterTemplate test reach it.
        /// </summary>
        public virtual TParameter VisitAmlCelScreenFilterTemplate(Stack<ITemplate> parentObjectStack, string propertyName, AmlCelScreenFilterTemplate element, TParameter parameter)
        {
            return parameter;
        }
        /// <summary>
        /// Completion hook at position fifteen.
        /// </summary>
        public virtual TParameter VisitAmlCelScreenFilterTemplateChildsCompleted(Stack<ITemplate> parentObjectStack, string propertyName, AmlCelScreenFilterTemplate propertyObject, TParameter parameter)
        {
            return parameter;
        }
        /// <summary>
        /// Sixteenth. It is separate from VisitHtmlControlElementTemplate, whose test sits near the
        /// end of the chain at position 52.
        /// </summary>
        public virtual TParameter VisitHtmlScreenFilterTemplate(Stack<ITemplate> parentObjectStack, string propertyName, HtmlScreenFilterTemplate element, TParameter parameter)
        {
            return parameter;
        }
        /// <summary>
        /// Completion hook at position sixteen.
        /// </summary>
        public virtual TParameter VisitHtmlScreenFilterTemplateChildsCompleted(Stack<ITemplate> parentObjectStack, string propertyName, HtmlScreenFilterTemplate propertyObject, TParameter parameter)
        {
            return parameter;
        }
        /// <summary>
        /// Seventeenth, and the last of the filter run.
        /// </summary>
        public virtual TParameter VisitColumnFilterTemplate(Stack<ITemplate> parentObjectStack, string propertyName, ColumnFilterTemplate element, TParameter parameter)
        {
            return parameter;
        }
        /// <summary>
        /// Completion hook at position seventeen.
        /// </summary>
        public virtual TParameter VisitColumnFilterTemplateChildsCompleted(Stack<ITemplate> parentObjectStack, string propertyName, ColumnFilterTemplate propertyObject, TParameter parameter)
        {
            return parameter;
        }
        /// <summary>
        /// Eighteenth in both chains. The propertyName argument is forwarded untouched and may be
        /// null, since neither dispatcher validates it.
        /// </summary>
        public virtual TParameter VisitSubstituteTemplate(Stack<ITemplate> parentObjectStack, string propertyName, SubstituteTemplate element, TParameter parameter)
        {
            return parameter;
        }
        /// <summary>
        /// Completion hook at position eighteen.
        /// </summary>
        public virtual TParameter VisitSubstituteTemplateChildsCompleted(Stack<ITemplate> parentObjectStack, string propertyName, SubstituteTemplate propertyObject, TParameter parameter)
        {
            return parameter;
        }
        /// <summary>
        /// Nineteenth. It is tested after the filter run, not next to the other switch-type
        /// function hooks earlier in the chain.
        /// </summary>
        public virtual TParameter VisitSwitchColorPaletteFunctionTemplate(Stack<ITemplate> parentObjectStack, string propertyName, SwitchColorPaletteFunctionTemplate element, TParameter parameter)
        {
            return parameter;
        }
        /// <summary>
        /// Completion hook at position nineteen.
        /// </summary>
        public virtual TParameter VisitSwitchColorPaletteFunctionTemplateChildsCompleted(Stack<ITemplate> parentObjectStack, string propertyName, SwitchColorPaletteFunctionTemplate propertyObject, TParameter parameter)
        {
            return parameter;
        }
        /// <summary>
        /// Twentieth. Tested five positions before ScriptTemplate, so a node satisfying both tests
        /// is handled here.
        /// </summary>
        public virtual TParameter VisitScriptFunctionTemplate(Stack<ITemplate> parentObjectStack, string propertyName, ScriptFunctionTemplate element, TParameter parameter)
        {
            return parameter;
        }
        /// <summary>
        /// Completion hook at position twenty, also ahead of the ScriptTemplate completion hook.
        /// </summary>
        public virtual TParameter VisitScriptFunctionTemplateChildsCompleted(Stack<ITemplate> parentObjectStack, string propertyName, ScriptFunctionTemplate propertyObject, TParameter parameter)
        {
            return parameter;
        }
        /// <summary>
        /// Twenty-first, immediately ahead of SetValueTemplate. A node satisfying both tests comes
        /// here.
        /// </summary>
        public virtual TParameter VisitSetValueFunctionTemplate(Stack<ITemplate> parentObjectStack, string propertyName, SetValueFunctionTemplate element, TParameter parameter)
        {
            return parameter;
        }
        /// <summary>
        /// Completion hook at position twenty-one.
        /// </summary>
        public virtual TParameter VisitSetValueFunctionTemplateChildsCompleted(Stack<ITemplate> parentObjectStack, string propertyName, SetValueFunctionTemplate propertyObject, TParameter parameter)
        {
            return parameter;
        }
        /// <summary>
        /// Twenty-second. Reached only after the SetValueFunctionTemplate test has failed.
        /// </summary>
        public virtual TParameter VisitSetValueTemplate(Stack<ITemplate> parentObjectStack, string propertyName, SetValueTemplate element, TParameter parameter)
        {
            return parameter;
        }
        /// <summary>
        /// Completion hook at position twenty-two, with the same narrowing.
        /// </summary>
        public virtual TParameter VisitSetValueTemplateChildsCompleted(Stack<ITemplate> parentObjectStack, string propertyName, SetValueTemplate propertyObject, TParameter parameter)
        {
            return parameter;
        }
        /// <summary>
        /// Twenty-third. With the default body, VisitElement returns exactly the parameter it was
        /// given for this node.
        /// </summary>
        public virtual TParameter VisitOpenUrlInNewContextFunctionTemplate(Stack<ITemplate> parentObjectStack, string propertyName, OpenUrlInNewContextFunctionTemplate element, TParameter parameter)
        {
            return parameter;
        }
        /// <summary>
        /// Completion hook at position twenty-three.
        /// </summary>
        public virtual TParameter VisitOpenUrlInNewContextFunctionTemplateChildsCompleted(Stack<ITemplate> parentObjectStack, string propertyName, OpenUrlInNewContextFunctionTemplate propertyObject, TParameter parameter)
        {
            return parameter;
        }
        /// <summary>
        /// Twenty-fourth, and the last of the function hooks in the chain.
        /// </summary>
        public virtual TParameter VisitSwitchLanguageFunctionTemplate(Stack<ITemplate> parentObjectStack, string propertyName, SwitchLanguageFunctionTemplate element, TParameter parameter)
        {
            return parameter;
        }
        /// <summary>
        /// Completion hook at position twenty-four.
        /// </summary>
        public virtual TParameter VisitSwitchLanguageFunctionTemplateChildsCompleted(Stack<ITemplate> parentObjectStack, string propertyName, SwitchLanguageFunctionTemplate propertyObject, TParameter parameter)
        {
            return parameter;
        }
        /// <summary>
        /// Twenty-fifth. It sees only nodes that failed the ScriptFunctionTemplate test.
        /// </summary>
        public virtual TParameter VisitScriptTemplate(Stack<ITemplate> parentObjectStack, string propertyName, ScriptTemplate element, TParameter parameter)
        {
            return parameter;
        }
        /// <summary>
        /// Completion hook at position twenty-five.
        /// </summary>
        public virtual TParameter VisitScriptTemplateChildsCompleted(Stack<ITemplate> parentObjectStack, string propertyName, ScriptTemplate propertyObject, TParameter parameter)
        {
            return parameter;
        }
        /// <summary>
        /// Twenty-sixth, followed by LimitTemplate and VariableTypeTemplate. A node satisfying the
        /// VariableTemplate test never reaches those two hooks.
        /// </summary>
        public virtual TParameter VisitVariableTemplate(Stack<ITemplate> parentObjectStack, string propertyName, VariableTemplate element, TParameter parameter)
        {
            return parameter;
        }
        /// <summary>
        /// Completion hook at position twenty-six.
        /// </summary>
        public virtual TParameter VisitVariableTemplateChildsCompleted(Stack<ITemplate> parentObjectStack, string propertyName, VariableTemplate propertyObject, TParameter parameter)
        {
            return parameter;
        }
        /// <summary>
        /// Twenty-seventh. Reached after the VariableTemplate test fails.
        /// </summary>
        public virtual TParameter VisitLimitTemplate(Stack<ITemplate> parentObjectStack, string propertyName, LimitTemplate element, TParameter parameter)
        {
            return parameter;
        }
        /// <summary>
        /// Completion hook at position twenty-seven.
        /// </summary>
        public virtual TParameter VisitLimitTemplateChildsCompleted(Stack<ITemplate> parentObjectStack, string propertyName, LimitTemplate propertyObject, TParameter parameter)
        {
            return parameter;
        }
        /// <summary>
        /// Twenty-eighth. Tested after VariableTemplate and LimitTemplate, so it sees only nodes
        /// that failed both.
        /// </summary>
        public virtual TParameter VisitVariableTypeTemplate(Stack<ITemplate> parentObjectStack, string propertyName, VariableTypeTemplate element, TParameter parameter)
        {
            return parameter;
        }
        /// <summary>
        /// Completion hook at position twenty-eight.
        /// </summary>
        public virtual TParameter VisitVariableTypeTemplateChildsCompleted(Stack<ITemplate> parentObjectStack, string propertyName, VariableTypeTemplate propertyObject, TParameter parameter)
        {
            return parameter;
        }
        /// <summary>
        /// Twenty-ninth, directly before ScreenTemplate. A node satisfying both tests is handled
        /// here.
        /// </summary>
        public virtual TParameter VisitFrameTemplate(Stack<ITemplate> parentObjectStack, string propertyName, FrameTemplate element, TParameter parameter)
        {
            return parameter;
        }
        /// <summary>
        /// Completion hook at position twenty-nine.
        /// </summary>
        public virtual TParameter VisitFrameTemplateChildsCompleted(Stack<ITemplate> parentObjectStack, string propertyName, FrameTemplate propertyObject, TParameter parameter)
        {
            return parameter;
        }
        /// <summary>
        /// Thirtieth. All the element hooks that follow are tested after it, so a node satisfying
        /// this test and an element test reaches this hook.
        /// </summary>
        public virtual TParameter VisitScreenTemplate(Stack<ITemplate> parentObjectStack, string propertyName, ScreenTemplate element, TParameter parameter)
        {
            return parameter;
        }
        /// <summary>
        /// Completion hook at position thirty.
        /// </summary>
        public virtual TParameter VisitScreenTemplateChildsCompleted(Stack<ITemplate> parentObjectStack, string propertyName, ScreenTemplate propertyObject, TParameter parameter)
        {
            return parameter;
        }
        /// <summary>
        /// Thirty-first, and the first of the drawn element types, which run from line through
        /// polyline.
        /// </summary>
        public virtual TParameter VisitLineElementTemplate(Stack<ITemplate> parentObjectStack, string propertyName, LineElementTemplate element, TParameter parameter)
        {
            return parameter;
        }
        /// <summary>
        /// Completion hook at position thirty-one.
        /// </summary>
        public virtual TParameter VisitLineElementTemplateChildsCompleted(Stack<ITemplate> parentObjectStack, string propertyName, LineElementTemplate propertyObject, TParameter parameter)
        {
            return parameter;
        }
        /// <summary>
        /// Thirty-second, and tested before SegOfCircleElementTemplate and
        /// ArcOfCircleElementTemplate, so a node satisfying this test and either later one lands
        /// here.
        /// </summary>
        public virtual TParameter VisitCircleElementTemplate(Stack<ITemplate> parentObjectStack, string propertyName, CircleElementTemplate element, TParameter parameter)
        {
            return parameter;
        }
        /// <summary>
        /// Completion hook at position thirty-two.
        /// </summary>
        public virtual TParameter VisitCircleElementTemplateChildsCompleted(Stack<ITemplate> parentObjectStack, string propertyName, CircleElementTemplate propertyObject, TParameter parameter)
        {
            return parameter;
        }
        /// <summary>
        /// Thirty-third. Reached only after the CircleElementTemplate test fails.
        /// </summary>
        public virtual TParameter VisitSegOfCircleElementTemplate(Stack<ITemplate> parentObjectStack, string propertyName, SegOfCircleElementTemplate element, TParameter parameter)
        {
            return parameter;
        }
        /// <summary>
        /// Completion hook at position thirty-three.
        /// </summary>
        public virtual TParameter VisitSegOfCircleElementTemplateChildsCompleted(Stack<ITemplate> parentObjectStack, string propertyName, SegOfCircleElementTemplate propertyObject, TParameter parameter)
        {
            return parameter;
        }
        /// <summary>
        /// Thirty-fourth. Reached only after both the circle test and the segment test fail.
        /// </summary>
        public virtual TParameter VisitArcOfCircleElementTemplate(Stack<ITemplate> parentObjectStack, string propertyName, ArcOfCircleElementTemplate element, TParameter parameter)
        {
            return parameter;
        }
        /// <summary>
        /// Completion hook at position thirty-four.
        /// </summary>
        public virtual TParameter VisitArcOfCircleElementTemplateChildsCompleted(Stack<ITemplate> parentObjectStack, string propertyName, ArcOfCircleElementTemplate propertyObject, TParameter parameter)
        {
            return parameter;
        }
        /// <summary>
        /// Thirty-fifth in both chains.
        /// </summary>
        public virtual TParameter VisitRectangleElementTemplate(Stack<ITemplate> parentObjectStack, string propertyName, RectangleElementTemplate element, TParameter parameter)
        {
            return parameter;
        }
        /// <summary>
        /// Completion hook at position thirty-five.
        /// </summary>
        public virtual TParameter VisitRectangleElementTemplateChildsCompleted(Stack<ITemplate> parentObjectStack, string propertyName, RectangleElementTemplate propertyObject, TParameter parameter)
        {
            return parameter;
        }
        /// <summary>
        /// Thirty-sixth in both chains.
        /// </summary>
        public virtual TParameter VisitPipeElementTemplate(Stack<ITemplate> parentObjectStack, string propertyName, PipeElementTemplate element, TParameter parameter)
        {
            return parameter;
        }
        /// <summary>
        /// Completion hook at position thirty-six.
        /// </summary>
        public virtual TParameter VisitPipeElementTemplateChildsCompleted(Stack<ITemplate> parentObjectStack, string propertyName, PipeElementTemplate propertyObject, TParameter parameter)
        {
            return parameter;
        }
        /// <summary>
        /// Thirty-seventh, and tested before PolylineElementTemplate, so a node satisfying both
        /// tests goes here.
        /// </summary>
        public virtual TParameter VisitPolygonElementTemplate(Stack<ITemplate> parentObjectStack, string propertyName, PolygonElementTemplate element, TParameter parameter)
        {
            return parameter;
        }
        /// <summary>
        /// Completion hook at position thirty-seven.
        /// </summary>
        public virtual TParameter VisitPolygonElementTemplateChildsCompleted(Stack<ITemplate> parentObjectStack, string propertyName, PolygonElementTemplate propertyObject, TParameter parameter)
        {
            return parameter;
        }
        /// <summary>
        /// Thirty-eighth, and the last of the drawn element types.
        /// </summary>
        public virtual TParameter VisitPolylineElementTemplate(Stack<ITemplate> parentObjectStack, string propertyName, PolylineElementTemplate element, TParameter parameter)
        {
            return parameter;
        }
        /// <summary>
        /// Completion hook at position thirty-eight.
        /// </summary>
        public virtual TParameter VisitPolylineElementTemplateChildsCompleted(Stack<ITemplate> parentObjectStack, string propertyName, PolylineElementTemplate propertyObject, TParameter parameter)
        {
            return parameter;
        }
        /// <summary>
        /// Thirty-ninth, ahead of DynamicTextElementTemplate. A node satisfying both text tests is
        /// handled here.
        /// </summary>
        public virtual TParameter VisitStaticTextElementTemplate(Stack<ITemplate> parentObjectStack, string propertyName, StaticTextElementTemplate element, TParameter parameter)
        {
            return parameter;
        }
        /// <summary>
        /// Completion hook at position thirty-nine.
        /// </summary>
        public virtual TParameter VisitStaticTextElementTemplateChildsCompleted(Stack<ITemplate> parentObjectStack, string propertyName, StaticTextElementTemplate propertyObject, TParameter parameter)
        {
            return parameter;
        }
        /// <summary>
        /// Fortieth. It sees only nodes that failed the StaticTextElementTemplate test.
        /// </summary>
        public virtual TParameter VisitDynamicTextElementTemplate(Stack<ITemplate> parentObjectStack, string propertyName, DynamicTextElementTemplate element, TParameter parameter)
        {
            return parameter;
        }
        /// <summary>
        /// Completion hook at position forty.
        /// </summary>
        public virtual TParameter VisitDynamicTextElementTemplateChildsCompleted(Stack<ITemplate> parentObjectStack, string propertyName, DynamicTextElementTemplate propertyObject, TParameter parameter)
        {
            return parameter;
        }
        /// <summary>
        /// Forty-first in both chains.
        /// </summary>
        public virtual TParameter VisitClockElementTemplate(Stack<ITemplate> parentObjectStack, string propertyName, ClockElementTemplate element, TParameter parameter)
        {
            return parameter;
        }
        /// <summary>
        /// Completion hook at position forty-one.
        /// </summary>
        public virtual TParameter VisitClockElementTemplateChildsCompleted(Stack<ITemplate> parentObjectStack, string propertyName, ClockElementTemplate propertyObject, TParameter parameter)
        {
            return parameter;
        }
        /// <summary>
        /// Forty-second in both chains.
        /// </summary>
        public virtual TParameter VisitNumericalValueElementTemplate(Stack<ITemplate> parentObjectStack, string propertyName, NumericalValueElementTemplate element, TParameter parameter)
        {
            return parameter;
        }
        /// <summary>
        /// Completion hook at position forty-two.
        /// </summary>
        public virtual TParameter VisitNumericalValueElementTemplateChildsCompleted(Stack<ITemplate> parentObjectStack, string propertyName, NumericalValueElementTemplate propertyObject, TParameter parameter)
        {
            return parameter;
        }
        /// <summary>
        /// Forty-third in both chains.
        /// </summary>
        public virtual TParameter VisitBarGraphElementTemplate(Stack<ITemplate> parentObjectStack, string propertyName, BarGraphElementTemplate element, TParameter parameter)
        {
            return parameter;
        }
        /// <summary>
        /// Completion hook at position forty-three.
        /// </summary>
        public virtual TParameter VisitBarGraphElementTemplateChildsCompleted(Stack<ITemplate> parentObjectStack, string propertyName, BarGraphElementTemplate propertyObject, TParameter parameter)
        {
            return parameter;
        }
        /// <summary>
        /// Forty-fourth in both chains.
        /// </summary>
        public virtual TParameter VisitButtonElementTemplate(Stack<ITemplate> parentObjectStack, string propertyName, ButtonElementTemplate element, TParameter parameter)
        {
            return parameter;
        }
        /// <summary>
        /// Completion hook at position forty-four.
        /// </summary>
        public virtual TParameter VisitButtonElementTemplateChildsCompleted(Stack<ITemplate> parentObjectStack, string propertyName, ButtonElementTemplate propertyObject, TParameter parameter)
        {
            return parameter;
        }
        /// <summary>
        /// Forty-fifth in both chains.
        /// </summary>
        public virtual TParameter VisitEmbeddedElementTemplate(Stack<ITemplate> parentObjectStack, string propertyName, EmbeddedElementTemplate element, TParameter parameter)
        {
            return parameter;
        }
        /// <summary>
        /// Completion hook at position forty-five.
        /// </summary>
        public virtual TParameter VisitEmbeddedElementTemplateChildsCompleted(Stack<ITemplate> parentObjectStack, string propertyName, EmbeddedElementTemplate propertyObject, TParameter parameter)
        {
            return parameter;
        }
        /// <summary>
        /// Forty-sixth in both chains.
        /// </summary>
        public virtual TParameter VisitUniversalSliderElementTemplate(Stack<ITemplate> parentObjectStack, string propertyName, UniversalSliderElementTemplate element, TParameter parameter)
        {
            return parameter;
        }
        /// <summary>
        /// Completion hook at position forty-six.
        /// </summary>
        public virtual TParameter VisitUniversalSliderElementTemplateChildsCompleted(Stack<ITemplate> parentObjectStack, string propertyName, UniversalSliderElementTemplate propertyObject, TParameter parameter)
        {
            return parameter;
        }
        /// <summary>
        /// Forty-seventh, and tested after every single-shape element hook. A node satisfying one
        /// of those tests as well as this one goes to that earlier hook.
        /// </summary>
        public virtual TParameter VisitCombinedElementTemplate(Stack<ITemplate> parentObjectStack, string propertyName, CombinedElementTemplate element, TParameter parameter)
        {
            return parameter;
        }
        /// <summary>
        /// Completion hook at position forty-seven.
        /// </summary>
        public virtual TParameter VisitCombinedElementTemplateChildsCompleted(Stack<ITemplate> parentObjectStack, string propertyName, CombinedElementTemplate propertyObject, TParameter parameter)
        {
            return parameter;
        }
        /// <summary>
        /// Forty-eighth. It sits between CombinedElementTemplate and TextBoxElementTemplate in both
        /// chains.
        /// </summary>
        public virtual TParameter VisitStateTemplate(Stack<ITemplate> parentObjectStack, string propertyName, StateTemplate element, TParameter parameter)
        {
            return parameter;
        }
        /// <summary>
        /// Completion hook at position forty-eight.
        /// </summary>
        public virtual TParameter VisitStateTemplateChildsCompleted(Stack<ITemplate> parentObjectStack, string propertyName, StateTemplate propertyObject, TParameter parameter)
        {
            return parameter;
        }
        /// <summary>
        /// Forty-ninth, ahead of PasswordBoxElementTemplate. A node satisfying both tests comes
        /// here.
        /// </summary>
        public virtual TParameter VisitTextBoxElementTemplate(Stack<ITemplate> parentObjectStack, string propertyName, TextBoxElementTemplate element, TParameter parameter)
        {
            return parameter;
        }
        /// <summary>
        /// Completion hook at position forty-nine.
        /// </summary>
        public virtual TParameter VisitTextBoxElementTemplateChildsCompleted(Stack<ITemplate> parentObjectStack, string propertyName, TextBoxElementTemplate propertyObject, TParameter parameter)
        {
            return parameter;
        }
        /// <summary>
        /// Fiftieth. Reached only after the TextBoxElementTemplate test fails.
        /// </summary>
        public virtual TParameter VisitPasswordBoxElementTemplate(Stack<ITemplate> parentObjectStack, string propertyName, PasswordBoxElementTemplate element, TParameter parameter)
        {
            return parameter;
        }
        /// <summary>
        /// Completion hook at position fifty.
        /// </summary>
        public virtual TParameter VisitPasswordBoxElementTemplateChildsCompleted(Stack<ITemplate> parentObjectStack, string propertyName, PasswordBoxElementTemplate propertyObject, TParameter parameter)
        {
            return parameter;
        }
        /// <summary>
        /// Fifty-first in both chains.
        /// </summary>
        public virtual TParameter VisitListControlElementTemplate(Stack<ITemplate> parentObjectStack, string propertyName, ListControlElementTemplate element, TParameter parameter)
        {
            return parameter;
        }
        /// <summary>
        /// Completion hook at position fifty-one.
        /// </summary>
        public virtual TParameter VisitListControlElementTemplateChildsCompleted(Stack<ITemplate> parentObjectStack, string propertyName, ListControlElementTemplate propertyObject, TParameter parameter)
        {
            return parameter;
        }
        /// <summary>
        /// Fifty-second, and unrelated in the chain to VisitHtmlScreenFilterTemplate at position
        /// sixteen, which is tested much earlier.
        /// </summary>
        public virtual TParameter VisitHtmlControlElementTemplate(Stack<ITemplate> parentObjectStack, string propertyName, HtmlControlElementTemplate element, TParameter parameter)
        {
            return parameter;
        }
        /// <summary>
        /// Completion hook at position fifty-two.
        /// </summary>
        public virtual TParameter VisitHtmlControlElementTemplateChildsCompleted(Stack<ITemplate> parentObjectStack, string propertyName, HtmlControlElementTemplate propertyObject, TParameter parameter)
        {
            return parameter;
        }
        /// <summary>
        /// Fifty-third, one ahead of the last test.
        /// </summary>
        public virtual TParameter VisitVarBindingTemplate(Stack<ITemplate> parentObjectStack, string propertyName, VarBindingTemplate element, TParameter parameter)
        {
            return parameter;
        }
        /// <summary>
        /// Completion hook at position fifty-three.
        /// </summary>
        public virtual TParameter VisitVarBindingTemplateChildsCompleted(Stack<ITemplate> parentObjectStack, string propertyName, VarBindingTemplate propertyObject, TParameter parameter)
        {
            return parameter;
        }
        /// <summary>
        /// Fifty-fourth and last. A node of this type fails 53 tests before it matches, and
        /// anything that fails this test falls through to NotImplementedException.
        /// </summary>
        public virtual TParameter VisitDynEleFktTemplate(Stack<ITemplate> parentObjectStack, string propertyName, DynEleFktTemplate element, TParameter parameter)
        {
            return parameter;
        }
        /// <summary>
        /// Last completion hook. After it, VisitElementChildsCompleted has only the throwing
        /// fallback left.
        /// </summary>
        public virtual TParameter VisitDynEleFktTemplateChildsCompleted(Stack<ITemplate> parentObjectStack, string propertyName, DynEleFktTemplate propertyObject, TParameter parameter)
        {
            return parameter;
        }

    }
}
