using AutoMapper;

namespace cyviRix.FrameworkBO.Mappers
{
    public static class MappingExpressionExtensions
    {
        /// <summary>
        /// The destination is built through its constructor alone: no member is set after construction.
        /// </summary>
        public static IMappingExpression<TSource, TDestination> OnlyUseConstructor<TSource, TDestination>(this IMappingExpression<TSource, TDestination> expression)
        {
            expression.ForAllMembers(o => o.Ignore());
            return expression;
        }
    }
}
