/*
 * Declares a generic visitor contract over the template object model. For each template type it
 * names two methods: one that receives the element, and one whose name marks that element's
 * children as completed. Both take the same four arguments: the chain of parent templates as a
 * Stack<ITemplate>, the name of the property through which the element was reached, the element
 * itself, and the current TParameter. Both return a TParameter, so a value can be handed from one
 * call into the next. TParameter must implement IPropertyObject, and the members of
 * IObjectGraphElementVisitHandler<ITemplate, TParameter> are inherited as well.
 */
using System.Collections.Generic;

namespace Scada.WebEngine.Data.TemplateModel
{
    /// <summary>
    /// Specifies functionality to visit template elements
    /// <para>Определяет функциональность для обхода элементов шаблонов</para>
    /// </summary>
    public interface ITemplateModelVisitHandler<TParameter> : IObjectGraphElementVisitHandler<ITemplate,TParameter> where TParameter :IPropertyObject
    {
        #region SubjectTemplate

        /// <summary>
        /// Entry method of the SubjectTemplate pair; every pair below has the same shape. Here the
        /// element argument is named element, while in the matching completion method it is named
        /// propertyObject. Callers that pass arguments by name must use those exact names for each
        /// method.
        /// </summary>
        TParameter VisitSubjectTemplate(Stack<ITemplate> parentObjectStack, string propertyName, SubjectTemplate element, TParameter parameter);

        /// <summary>
        /// Completion method for SubjectTemplate. Its TParameter result has the same type as its
        /// input, so an implementation with nothing to change can return the parameter it received
        /// unchanged.
        /// </summary>
        TParameter VisitSubjectTemplateChildsCompleted(Stack<ITemplate> parentObjectStack, string propertyName, SubjectTemplate propertyObject, TParameter parameter);
        
        #endregion

        #region ApartmentTemplate

        /// <summary>
        /// Stack&lt;ITemplate&gt; enumerates from the most recently pushed item down to the first,
        /// and Peek returns that top item. For example, if A was pushed and then B, Peek gives B
        /// and foreach yields B then A. Peek on an empty stack throws InvalidOperationException, so
        /// an implementation should check Count before reading the parent of a root element.
        /// </summary>
        TParameter VisitApartmentTemplate(Stack<ITemplate> parentObjectStack, string propertyName, ApartmentTemplate element, TParameter parameter);

        /// <summary>
        /// The stack is passed by reference to the same object the caller holds. Any Push, Pop or
        /// Clear done inside an implementation is therefore seen by every later call that gets that
        /// stack. Code that only needs to read the parents should use Peek or enumeration.
        /// </summary>
        TParameter VisitApartmentTemplateChildsCompleted(Stack<ITemplate> parentObjectStack, string propertyName, ApartmentTemplate propertyObject, TParameter parameter);
    
        #endregion

        #region FontListTemplate

        /// <summary>
        /// The signature does not stop propertyName from being null or empty. An implementation
        /// that uses it as a Dictionary key must handle null, because Dictionary throws
        /// ArgumentNullException for a null key.
        /// </summary>
        TParameter VisitFontListTemplate(Stack<ITemplate> parentObjectStack, string propertyName, FontListTemplate element, TParameter parameter);

        /// <summary>
        /// The interface methods have no bodies. A class implementing this interface must therefore
        /// supply this method and every other one, including those inherited from
        /// IObjectGraphElementVisitHandler.
        /// </summary>
        TParameter VisitFontListTemplateChildsCompleted(Stack<ITemplate> parentObjectStack, string propertyName, FontListTemplate propertyObject, TParameter parameter);

        #endregion

        #region FontListItemTemplate

        /// <summary>
        /// The signature does not stop element from being null. An implementation that reads a
        /// member of a FontListItemTemplate without a null check throws NullReferenceException when
        /// it gets null.
        /// </summary>
        TParameter VisitFontListItemTemplate(Stack<ITemplate> parentObjectStack, string propertyName, FontListItemTemplate element, TParameter parameter);

        TParameter VisitFontListItemTemplateChildsCompleted(Stack<ITemplate> parentObjectStack, string propertyName, FontListItemTemplate propertyObject, TParameter parameter);

        #endregion

        #region FontBaseTemplate

        /// <summary>
        /// FontBaseTemplate, FontTemplate and FontRefTemplate each have a pair with its own method
        /// name, so these are not overloads of one name. Which method runs is fixed by the name the
        /// caller uses, not chosen from the argument's runtime type. Each parameter accepts only
        /// arguments convertible to its declared template type.
        /// </summary>
        TParameter VisitFontBaseTemplate(Stack<ITemplate> parentObjectStack, string propertyName, FontBaseTemplate element, TParameter parameter);

        TParameter VisitFontBaseTemplateChildsCompleted(Stack<ITemplate> parentObjectStack, string propertyName, FontBaseTemplate propertyObject, TParameter parameter);
    
        #endregion

        #region FontTemplate

        /// <summary>
        /// An implementation may return default(TParameter) instead of the received parameter. When
        /// TParameter is a reference type, that value is null, and it is handed on wherever the
        /// returned value is used next.
        /// </summary>
        TParameter VisitFontTemplate(Stack<ITemplate> parentObjectStack, string propertyName, FontTemplate element, TParameter parameter);

        TParameter VisitFontTemplateChildsCompleted(Stack<ITemplate> parentObjectStack, string propertyName, FontTemplate propertyObject, TParameter parameter);
    
        #endregion

        #region FontRefTemplate

        /// <summary>
        /// TParameter is declared without in or out, so the interface is invariant. An
        /// ITemplateModelVisitHandler for one TParameter cannot be assigned to a variable typed for
        /// a base or derived TParameter, even when those types are related.
        /// </summary>
        TParameter VisitFontRefTemplate(Stack<ITemplate> parentObjectStack, string propertyName, FontRefTemplate element, TParameter parameter);

        TParameter VisitFontRefTemplateChildsCompleted(Stack<ITemplate> parentObjectStack, string propertyName, FontRefTemplate propertyObject, TParameter parameter);
    
        #endregion

        #region ColorPaletteTemplate

        /// <summary>
        /// One class can implement this interface for two different TParameter types. The two sets
        /// of methods then differ in their parameter types and exist side by side as overloads of
        /// the same names.
        /// </summary>
        TParameter VisitColorPaletteTemplate(Stack<ITemplate> parentObjectStack, string propertyName, ColorPaletteTemplate element, TParameter parameter);

        TParameter VisitColorPaletteTemplateChildsCompleted(Stack<ITemplate> parentObjectStack, string propertyName, ColorPaletteTemplate propertyObject, TParameter parameter);
    
        #endregion

        #region ColorRefTemplate

        /// <summary>
        /// Regions such as this one only group the source. The order in which methods are declared
        /// in the interface implies no order in which they are called.
        /// </summary>
        TParameter VisitColorRefTemplate(Stack<ITemplate> parentObjectStack, string propertyName, ColorRefTemplate element, TParameter parameter);

        TParameter VisitColorRefTemplateChildsCompleted(Stack<ITemplate> parentObjectStack, string propertyName, ColorRefTemplate propertyObject, TParameter parameter);
    
        #endregion

        #region LogoutFunctionTemplate

        /// <summary>
        /// LogoutFunctionTemplate starts a run of pairs for function templates. The interface gives
        /// these function templates no shared method. A handler that treats them alike must repeat
        /// or forward the same logic in each pair.
        /// </summary>
        TParameter VisitLogoutFunctionTemplate(Stack<ITemplate> parentObjectStack, string propertyName, LogoutFunctionTemplate element, TParameter parameter);

        TParameter VisitLogoutFunctionTemplateChildsCompleted(Stack<ITemplate> parentObjectStack, string propertyName, LogoutFunctionTemplate propertyObject, TParameter parameter);
    
        #endregion

        #region SwitchScreenFunctionTemplate

        /// <summary>
        /// VisitSwitchScreenFunctionTemplate and VisitSwitchScreenTemplate, declared below, belong
        /// to two different types. A call meant for one compiles against the other only if the
        /// argument converts to that method's parameter type.
        /// </summary>
        TParameter VisitSwitchScreenFunctionTemplate(Stack<ITemplate> parentObjectStack, string propertyName, SwitchScreenFunctionTemplate element, TParameter parameter);

        TParameter VisitSwitchScreenFunctionTemplateChildsCompleted(Stack<ITemplate> parentObjectStack, string propertyName, SwitchScreenFunctionTemplate propertyObject, TParameter parameter);
    
        #endregion

        #region CloseFrameFunctionTemplate

        /// <summary>
        /// Entry method for CloseFrameFunctionTemplate. Its contract is the same as the other
        /// pairs: a parent stack, a property name, an element and a parameter in, and a TParameter
        /// out.
        /// </summary>
        TParameter VisitCloseFrameFunctionTemplate(Stack<ITemplate> parentObjectStack, string propertyName, CloseFrameFunctionTemplate element, TParameter parameter);

        TParameter VisitCloseFrameFunctionTemplateChildsCompleted(Stack<ITemplate> parentObjectStack, string propertyName, CloseFrameFunctionTemplate propertyObject, TParameter parameter);
    
        #endregion

        #region SwitchScreenTemplate

        /// <summary>
        /// SwitchScreenTemplate has its own pair, separate from SwitchScreenFunctionTemplate. A
        /// handler that needs to see both must implement both pairs.
        /// </summary>
        TParameter VisitSwitchScreenTemplate(Stack<ITemplate> parentObjectStack, string propertyName, SwitchScreenTemplate element, TParameter parameter);

        TParameter VisitSwitchScreenTemplateChildsCompleted(Stack<ITemplate> parentObjectStack, string propertyName, SwitchScreenTemplate propertyObject, TParameter parameter);

        #endregion

        #region StandardScreenFilterTemplate

        /// <summary>
        /// The three screen filter pairs, Standard, AmlCel and Html, carry the same names as the
        /// three values of ScreenFilterTemplateTypes. Each filter type still has its own method
        /// pair rather than one method keyed by that enum.
        /// </summary>
        TParameter VisitStandardScreenFilterTemplate(Stack<ITemplate> parentObjectStack, string propertyName, StandardScreenFilterTemplate element, TParameter parameter);

        TParameter VisitStandardScreenFilterTemplateChildsCompleted(Stack<ITemplate> parentObjectStack, string propertyName, StandardScreenFilterTemplate propertyObject, TParameter parameter);
    
        #endregion

        #region AmlCelScreenFilterTemplate

        /// <summary>
        /// AmlCel is used as it stands, both in this type name and in the ScreenFilterTemplateTypes
        /// value.
        /// </summary>
        TParameter VisitAmlCelScreenFilterTemplate(Stack<ITemplate> parentObjectStack, string propertyName, AmlCelScreenFilterTemplate element, TParameter parameter);

        TParameter VisitAmlCelScreenFilterTemplateChildsCompleted(Stack<ITemplate> parentObjectStack, string propertyName, AmlCelScreenFilterTemplate propertyObject, TParameter parameter);
    
        #endregion

        #region HtmlScreenFilterTemplate

        /// <summary>
        /// Entry method for HtmlScreenFilterTemplate. It is distinct from
        /// VisitHtmlControlElementTemplate further down, which takes a different element type.
        /// </summary>
        TParameter VisitHtmlScreenFilterTemplate(Stack<ITemplate> parentObjectStack, string propertyName, HtmlScreenFilterTemplate element, TParameter parameter);

        TParameter VisitHtmlScreenFilterTemplateChildsCompleted(Stack<ITemplate> parentObjectStack, string propertyName, HtmlScreenFilterTemplate propertyObject, TParameter parameter);

        #endregion

        #region ColumnFilterTemplate

        /// <summary>
        /// ColumnFilterTemplate has a pair alongside the three screen filter pairs. Its name
        /// carries no screen filter kind.
        /// </summary>
        TParameter VisitColumnFilterTemplate(Stack<ITemplate> parentObjectStack, string propertyName, ColumnFilterTemplate element, TParameter parameter);

        TParameter VisitColumnFilterTemplateChildsCompleted(Stack<ITemplate> parentObjectStack, string propertyName, ColumnFilterTemplate propertyObject, TParameter parameter);

        #endregion

        #region SubstituteTemplate

        /// <summary>
        /// Entry method for SubstituteTemplate. The returned TParameter is the only value the
        /// method gives back.
        /// </summary>
        TParameter VisitSubstituteTemplate(Stack<ITemplate> parentObjectStack, string propertyName, SubstituteTemplate element, TParameter parameter);

        TParameter VisitSubstituteTemplateChildsCompleted(Stack<ITemplate> parentObjectStack, string propertyName, SubstituteTemplate propertyObject, TParameter parameter);
       
        #endregion

        #region SwitchColorPaletteFunctionTemplate

        /// <summary>
        /// SwitchColorPaletteFunctionTemplate has its own pair, separate from the
        /// ColorPaletteTemplate pair above. A handler reacting to both must implement both.
        /// </summary>
        TParameter VisitSwitchColorPaletteFunctionTemplate(Stack<ITemplate> parentObjectStack, string propertyName, SwitchColorPaletteFunctionTemplate element, TParameter parameter);

        TParameter VisitSwitchColorPaletteFunctionTemplateChildsCompleted(Stack<ITemplate> parentObjectStack, string propertyName, SwitchColorPaletteFunctionTemplate propertyObject, TParameter parameter);
    
        #endregion

        #region ScriptFunctionTemplate

        /// <summary>
        /// ScriptFunctionTemplate and ScriptTemplate, further down, are separate types with
        /// separate pairs.
        /// </summary>
        TParameter VisitScriptFunctionTemplate(Stack<ITemplate> parentObjectStack, string propertyName, ScriptFunctionTemplate element, TParameter parameter);

        TParameter VisitScriptFunctionTemplateChildsCompleted(Stack<ITemplate> parentObjectStack, string propertyName, ScriptFunctionTemplate propertyObject, TParameter parameter);

        #endregion

        #region SetValueFunctionTemplate

        /// <summary>
        /// SetValueFunctionTemplate and SetValueTemplate, next, have separate pairs, so each needs
        /// its own implementation.
        /// </summary>
        TParameter VisitSetValueFunctionTemplate(Stack<ITemplate> parentObjectStack, string propertyName, SetValueFunctionTemplate element, TParameter parameter);

        TParameter VisitSetValueFunctionTemplateChildsCompleted(Stack<ITemplate> parentObjectStack, string propertyName, SetValueFunctionTemplate propertyObject, TParameter parameter);

        #endregion

        #region SetValueTemplate

        /// <summary>
        /// Entry method for SetValueTemplate.
        /// </summary>
        TParameter VisitSetValueTemplate(Stack<ITemplate> parentObjectStack, string propertyName, SetValueTemplate element, TParameter parameter);

        TParameter VisitSetValueTemplateChildsCompleted(Stack<ITemplate> parentObjectStack, string propertyName, SetValueTemplate propertyObject, TParameter parameter);

        #endregion

        #region OpenUrlInNewContextFunctionTemplate

        /// <summary>
        /// Entry method for OpenUrlInNewContextFunctionTemplate.
        /// </summary>
        TParameter VisitOpenUrlInNewContextFunctionTemplate(Stack<ITemplate> parentObjectStack, string propertyName, OpenUrlInNewContextFunctionTemplate element, TParameter parameter);

        TParameter VisitOpenUrlInNewContextFunctionTemplateChildsCompleted(Stack<ITemplate> parentObjectStack, string propertyName, OpenUrlInNewContextFunctionTemplate propertyObject, TParameter parameter);

        #endregion

        #region SwitchLanguageFunctionTemplate

        /// <summary>
        /// Entry method for SwitchLanguageFunctionTemplate.
        /// </summary>
        TParameter VisitSwitchLanguageFunctionTemplate(Stack<ITemplate> parentObjectStack, string propertyName, SwitchLanguageFunctionTemplate element, TParameter parameter);

        TParameter VisitSwitchLanguageFunctionTemplateChildsCompleted(Stack<ITemplate> parentObjectStack, string propertyName, SwitchLanguageFunctionTemplate propertyObject, TParameter parameter);

        #endregion

        #region ScriptTemplate

        /// <summary>
        /// ITemplateModelContext.GetScripts and GetScript return ScriptTemplate, the same type this
        /// method takes. Their results can be passed here without conversion.
        /// </summary>
        TParameter VisitScriptTemplate(Stack<ITemplate> parentObjectStack, string propertyName, ScriptTemplate element, TParameter parameter);

        TParameter VisitScriptTemplateChildsCompleted(Stack<ITemplate> parentObjectStack, string propertyName, ScriptTemplate propertyObject, TParameter parameter);
    
        #endregion

        #region VariableTemplate
       
        /// <summary>
        /// VariableTemplate is also the type that ITemplateModelContext.GetVariables and
        /// GetVariable return for a project. Those results fit this parameter directly.
        /// </summary>
        TParameter VisitVariableTemplate(Stack<ITemplate> parentObjectStack, string propertyName, VariableTemplate element, TParameter parameter);

        TParameter VisitVariableTemplateChildsCompleted(Stack<ITemplate> parentObjectStack, string propertyName, VariableTemplate propertyObject, TParameter parameter);
    
        #endregion

        #region LimitTemplate

        /// <summary>
        /// Entry method for LimitTemplate.
        /// </summary>
        TParameter VisitLimitTemplate(Stack<ITemplate> parentObjectStack, string propertyName, LimitTemplate element, TParameter parameter);

        TParameter VisitLimitTemplateChildsCompleted(Stack<ITemplate> parentObjectStack, string propertyName, LimitTemplate propertyObject, TParameter parameter);
    
        #endregion

        #region VariableTypeTemplate

        /// <summary>
        /// VariableTypeTemplate is also the type that ITemplateModelContext.GetVariableTypes and
        /// GetVariableType return. Their results fit this parameter directly.
        /// </summary>
        TParameter VisitVariableTypeTemplate(Stack<ITemplate> parentObjectStack, string propertyName, VariableTypeTemplate element, TParameter parameter);

        TParameter VisitVariableTypeTemplateChildsCompleted(Stack<ITemplate> parentObjectStack, string propertyName, VariableTypeTemplate propertyObject, TParameter parameter);
    
        #endregion

        #region FrameTemplate

        /// <summary>
        /// FrameTemplate is the type that ITemplateModelContext.GetFrames and GetFrameById return,
        /// so a frame obtained per project can be passed here as it is.
        /// </summary>
        TParameter VisitFrameTemplate(Stack<ITemplate> parentObjectStack, string propertyName, FrameTemplate element, TParameter parameter);

        TParameter VisitFrameTemplateChildsCompleted(Stack<ITemplate> parentObjectStack, string propertyName, FrameTemplate propertyObject, TParameter parameter);
    
        #endregion

        #region ScreenTemplate

        /// <summary>
        /// ScreenTemplate is the type that ITemplateModelContext.GetScreens and GetScreen return.
        /// Their results can be passed here without conversion.
        /// </summary>
        TParameter VisitScreenTemplate(Stack<ITemplate> parentObjectStack, string propertyName, ScreenTemplate element, TParameter parameter);

        TParameter VisitScreenTemplateChildsCompleted(Stack<ITemplate> parentObjectStack, string propertyName, ScreenTemplate propertyObject, TParameter parameter);
    
        #endregion

        #region LineElementTemplate
     
        /// <summary>
        /// LineElementTemplate starts a run of pairs for screen element templates, each with its
        /// own method names.
        /// </summary>
        TParameter VisitLineElementTemplate(Stack<ITemplate> parentObjectStack, string propertyName, LineElementTemplate element, TParameter parameter);

        TParameter VisitLineElementTemplateChildsCompleted(Stack<ITemplate> parentObjectStack, string propertyName, LineElementTemplate propertyObject, TParameter parameter);

        #endregion

        #region CircleElementTemplate

        /// <summary>
        /// CircleElementTemplate, SegOfCircleElementTemplate and ArcOfCircleElementTemplate have
        /// three separate pairs. A handler that treats them alike must forward between them itself.
        /// </summary>
        TParameter VisitCircleElementTemplate(Stack<ITemplate> parentObjectStack, string propertyName, CircleElementTemplate element, TParameter parameter);

        TParameter VisitCircleElementTemplateChildsCompleted(Stack<ITemplate> parentObjectStack, string propertyName, CircleElementTemplate propertyObject, TParameter parameter);
  
        #endregion

        #region SegOfCircleElementTemplate

        TParameter VisitSegOfCircleElementTemplate(Stack<ITemplate> parentObjectStack, string propertyName, SegOfCircleElementTemplate element, TParameter parameter);

        TParameter VisitSegOfCircleElementTemplateChildsCompleted(Stack<ITemplate> parentObjectStack, string propertyName, SegOfCircleElementTemplate propertyObject, TParameter parameter);

        #endregion

        #region ArcOfCircleElementTemplate

        TParameter VisitArcOfCircleElementTemplate(Stack<ITemplate> parentObjectStack, string propertyName, ArcOfCircleElementTemplate element, TParameter parameter);

        TParameter VisitArcOfCircleElementTemplateChildsCompleted(Stack<ITemplate> parentObjectStack, string propertyName, ArcOfCircleElementTemplate propertyObject, TParameter parameter);

        #endregion

        #region RectangleElementTemplate
    
        TParameter VisitRectangleElementTemplate(Stack<ITemplate> parentObjectStack, string propertyName, RectangleElementTemplate element, TParameter parameter);

        TParameter VisitRectangleElementTemplateChildsCompleted(Stack<ITemplate> parentObjectStack, string propertyName, RectangleElementTemplate propertyObject, TParameter parameter);

        #endregion

        #region PipeElementTemplate

        /// <summary>
        /// Entry method for PipeElementTemplate.
        /// </summary>
        TParameter VisitPipeElementTemplate(Stack<ITemplate> parentObjectStack, string propertyName, PipeElementTemplate element, TParameter parameter);

        TParameter VisitPipeElementTemplateChildsCompleted(Stack<ITemplate> parentObjectStack, string propertyName, PipeElementTemplate propertyObject, TParameter parameter);

        #endregion

        #region PolygonElementTemplate

        TParameter VisitPolygonElementTemplate(Stack<ITemplate> parentObjectStack, string propertyName, PolygonElementTemplate element, TParameter parameter);

        TParameter VisitPolygonElementTemplateChildsCompleted(Stack<ITemplate> parentObjectStack, string propertyName, PolygonElementTemplate propertyObject, TParameter parameter);

        #endregion

        #region PolylineElementTemplate

        TParameter VisitPolylineElementTemplate(Stack<ITemplate> parentObjectStack, string propertyName, PolylineElementTemplate element, TParameter parameter);

        TParameter VisitPolylineElementTemplateChildsCompleted(Stack<ITemplate> parentObjectStack, string propertyName, PolylineElementTemplate propertyObject, TParameter parameter);

        #endregion

        #region StaticTextElementTemplate
  
        /// <summary>
        /// StaticTextElementTemplate and DynamicTextElementTemplate, next, have separate pairs, so
        /// each needs its own implementation.
        /// </summary>
        TParameter VisitStaticTextElementTemplate(Stack<ITemplate> parentObjectStack, string propertyName, StaticTextElementTemplate element, TParameter parameter);

        TParameter VisitStaticTextElementTemplateChildsCompleted(Stack<ITemplate> parentObjectStack, string propertyName, StaticTextElementTemplate propertyObject, TParameter parameter);

        #endregion

        #region DynamicTextElementTemplate
     
        TParameter VisitDynamicTextElementTemplate(Stack<ITemplate> parentObjectStack, string propertyName, DynamicTextElementTemplate element, TParameter parameter);

        TParameter VisitDynamicTextElementTemplateChildsCompleted(Stack<ITemplate> parentObjectStack, string propertyName, DynamicTextElementTemplate propertyObject, TParameter parameter);

        #endregion

        #region ClockElementTemplate
    
        TParameter VisitClockElementTemplate(Stack<ITemplate> parentObjectStack, string propertyName, ClockElementTemplate element, TParameter parameter);

        TParameter VisitClockElementTemplateChildsCompleted(Stack<ITemplate> parentObjectStack, string propertyName, ClockElementTemplate propertyObject, TParameter parameter);

        #endregion

        #region NumericalValueElementTemplate

        /// <summary>
        /// Entry method for NumericalValueElementTemplate.
        /// </summary>
        TParameter VisitNumericalValueElementTemplate(Stack<ITemplate> parentObjectStack, string propertyName, NumericalValueElementTemplate element, TParameter parameter);

        TParameter VisitNumericalValueElementTemplateChildsCompleted(Stack<ITemplate> parentObjectStack, string propertyName, NumericalValueElementTemplate propertyObject, TParameter parameter);

        #endregion

        #region BarGraphElementTemplate

        TParameter VisitBarGraphElementTemplate(Stack<ITemplate> parentObjectStack, string propertyName, BarGraphElementTemplate element, TParameter parameter);

        TParameter VisitBarGraphElementTemplateChildsCompleted(Stack<ITemplate> parentObjectStack, string propertyName, BarGraphElementTemplate propertyObject, TParameter parameter);

        #endregion

        #region ButtonElementTemplate

        TParameter VisitButtonElementTemplate(Stack<ITemplate> parentObjectStack, string propertyName, ButtonElementTemplate element, TParameter parameter);

        TParameter VisitButtonElementTemplateChildsCompleted(Stack<ITemplate> parentObjectStack, string propertyName, ButtonElementTemplate propertyObject, TParameter parameter);

        #endregion

        #region EmbeddedElementTemplate
    
        /// <summary>
        /// Entry method for EmbeddedElementTemplate.
        /// </summary>
        TParameter VisitEmbeddedElementTemplate(Stack<ITemplate> parentObjectStack, string propertyName, EmbeddedElementTemplate element, TParameter parameter);

        TParameter VisitEmbeddedElementTemplateChildsCompleted(Stack<ITemplate> parentObjectStack, string propertyName, EmbeddedElementTemplate propertyObject, TParameter parameter);

        #endregion

        #region UniversalSliderElementTemplate

        TParameter VisitUniversalSliderElementTemplate(Stack<ITemplate> parentObjectStack, string propertyName, UniversalSliderElementTemplate element, TParameter parameter);

        TParameter VisitUniversalSliderElementTemplateChildsCompleted(Stack<ITemplate> parentObjectStack, string propertyName, UniversalSliderElementTemplate propertyObject, TParameter parameter);
 
        #endregion

        #region CombinedElementTemplate
    
        /// <summary>
        /// Entry method for CombinedElementTemplate.
        /// </summary>
        TParameter VisitCombinedElementTemplate(Stack<ITemplate> parentObjectStack, string propertyName, CombinedElementTemplate element, TParameter parameter);

        TParameter VisitCombinedElementTemplateChildsCompleted(Stack<ITemplate> parentObjectStack, string propertyName, CombinedElementTemplate propertyObject, TParameter parameter);

        #endregion

        #region StateTemplate

        /// <summary>
        /// Entry method for StateTemplate.
        /// </summary>
        TParameter VisitStateTemplate(Stack<ITemplate> parentObjectStack, string propertyName, StateTemplate element, TParameter parameter);

        TParameter VisitStateTemplateChildsCompleted(Stack<ITemplate> parentObjectStack, string propertyName, StateTemplate propertyObject, TParameter parameter);
    
        #endregion

        #region TextBoxElementTemplate

        TParameter VisitTextBoxElementTemplate(Stack<ITemplate> parentObjectStack, string propertyName, TextBoxElementTemplate element, TParameter parameter);

        TParameter VisitTextBoxElementTemplateChildsCompleted(Stack<ITemplate> parentObjectStack, string propertyName, TextBoxElementTemplate propertyObject, TParameter parameter);
    
        #endregion

        #region PasswordBoxElementTemplate

        /// <summary>
        /// TextBoxElementTemplate and PasswordBoxElementTemplate have separate pairs, so one method
        /// does not cover both.
        /// </summary>
        TParameter VisitPasswordBoxElementTemplate(Stack<ITemplate> parentObjectStack, string propertyName, PasswordBoxElementTemplate element, TParameter parameter);

        TParameter VisitPasswordBoxElementTemplateChildsCompleted(Stack<ITemplate> parentObjectStack, string propertyName, PasswordBoxElementTemplate propertyObject, TParameter parameter);

        #endregion

        #region ListControlElementTemplate

        TParameter VisitListControlElementTemplate(Stack<ITemplate> parentObjectStack, string propertyName, ListControlElementTemplate element, TParameter parameter);

        TParameter VisitListControlElementTemplateChildsCompleted(Stack<ITemplate> parentObjectStack, string propertyName, ListControlElementTemplate propertyObject, TParameter parameter);

        #endregion

        #region HtmlControlElementTemplate

        /// <summary>
        /// HtmlControlElementTemplate is separate from HtmlScreenFilterTemplate above, and each has
        /// its own pair.
        /// </summary>
        TParameter VisitHtmlControlElementTemplate(Stack<ITemplate> parentObjectStack, string propertyName, HtmlControlElementTemplate element, TParameter parameter);

        TParameter VisitHtmlControlElementTemplateChildsCompleted(Stack<ITemplate> parentObjectStack, string propertyName, HtmlControlElementTemplate propertyObject, TParameter parameter);

        #endregion

        #region VarBindingTemplate

        /// <summary>
        /// Entry method for VarBindingTemplate.
        /// </summary>
        TParameter VisitVarBindingTemplate(Stack<ITemplate> parentObjectStack, string propertyName, VarBindingTemplate element, TParameter parameter);

        TParameter VisitVarBindingTemplateChildsCompleted(Stack<ITemplate> parentObjectStack, string propertyName, VarBindingTemplate propertyObject, TParameter parameter);

        #endregion

        #region DynEleFktTemplate

        /// <summary>
        /// DynEleFktTemplate is named as it stands. Adding a template type means adding a new pair
        /// to this interface, and every implementing class then fails to compile until it supplies
        /// both methods.
        /// </summary>
        TParameter VisitDynEleFktTemplate(Stack<ITemplate> parentObjectStack, string propertyName, DynEleFktTemplate element, TParameter parameter);

        TParameter VisitDynEleFktTemplateChildsCompleted(Stack<ITemplate> parentObjectStack, string propertyName, DynEleFktTemplate propertyObject, TParameter parameter);

        #endregion
    }
}
