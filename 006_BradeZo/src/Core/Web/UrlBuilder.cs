namespace BradeZo.Core.Web
{
    using System;
    using System.Collections.Specialized;

    /// <summary>
    /// UrlBuilder is responsible to build a full url that contains the segments path or querystring parameter that can be appended
    /// </summary>
    /// <typeparam name="TBuilder">Defines the builder that contains the methods implementing the interface <see cref="IUrlBuilder{TBuilder}"/></typeparam>
    internal abstract class UrlBuilder<TBuilder> : HttpRequestBuilder<TBuilder>
        where TBuilder : class, IUrlBuilder<TBuilder>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="UrlBuilder{TBuilder}"/> class.
        /// </summary>
        /// <param name="context">Context parameters used for http requests.</param>
        public UrlBuilder(HttpRequestContext context)
            : base(context)
        {
        }

        #region IUrlBuilder Methods

        /// <inheritdoc/>
        public TBuilder AppendPath(Uri path)
        {
            // The cast with 'as' gives null if the concrete type does not implement TBuilder. The
            // class constraint is what allows 'as' here.
            this.Context.AppendPath(path);
            return this as TBuilder;
        }

        /// <inheritdoc/>
        public TBuilder AppendPath(string path)
        {
            this.Context.AppendPath(path);
            return this as TBuilder;
        }

        /// <inheritdoc/>
        public TBuilder AppendPath(params string[] paths)
        {
            this.Context.AppendPath(paths);
            return this as TBuilder;
        }

        /// <inheritdoc/>
        public TBuilder AppendPath(System.Collections.Generic.IEnumerable<string> paths)
        {
            this.Context.AppendPath(paths);
            return this as TBuilder;
        }

        /// <inheritdoc/>
        public TBuilder AppendQueryString(string name, string value)
        {
            this.Context.AppendQueryString(name, value);
            return this as TBuilder;
        }

        /// <inheritdoc/>
        public TBuilder AppendQueryStringIf(string name, string value, Func<bool> condition)
        {
            // A null condition counts as false and leaves the query unchanged.
            if (condition == null || !condition())
            {
                return this as TBuilder;
            }

            return this.AppendQueryString(name, value);
        }

        /// <inheritdoc/>
        public TBuilder WithQueryString(NameValueCollection parameters)
        {
            // A null collection is ignored by the extension. Each value of a multi-valued name is
            // appended separately.
            this.Context.AppendQueryString(parameters);
            return this as TBuilder;
        }

        #endregion
    }
}
