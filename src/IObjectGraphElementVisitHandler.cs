/*
 * Callback contract for walking a property-object graph. Every method receives the stack of parent
 * objects and a TParameter and returns a TParameter, so a value can be threaded from one visit to
 * the next.
 */
using System.Collections.Generic;

namespace Scada.WebEngine.Data
{
    public interface IObjectGraphElementVisitHandler<TSource,TParameter> where TSource :  IPropertyObject where TParameter : IPropertyObject
    {
        TParameter VisitSimpleProperty(Stack<TSource> parentObjectStack, string propertyName, TParameter parameter);
        TParameter VisitElement(Stack<TSource> parentObjectStack, TSource propertyObject, string propertyName, TParameter parameter);
        TParameter VisitElementChildsCompleted(Stack<TSource> parentObjectStack, TSource propertyObject, string propertyName, TParameter parameter);
    }
}
