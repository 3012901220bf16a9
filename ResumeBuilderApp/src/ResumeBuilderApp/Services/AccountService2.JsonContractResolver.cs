/*
 * Customizes Newtonsoft.Json contract creation so that, for any type serialized with this
 * resolver, two pairs of property names are swapped in the JSON, with the names looked up from
 * StringResources by number.
 */
using Newtonsoft.Json.Serialization;
using System;
using System.Collections.Generic;
using System.Text;
using Newtonsoft.Json;

namespace ResumeBuilderApp.Services
{
    internal partial class AccountService2
    {
        internal partial class JsonContractResolver : DefaultContractResolver
        {
            protected override IList<JsonProperty> CreateProperties(Type type, MemberSerialization memberSerialization)
            {
                IList<JsonProperty> props = base.CreateProperties(type, memberSerialization);
                foreach (JsonProperty p in props)
                {
                    // The else-if is what makes this a swap: without it, a name just changed from
                    // the first resource to the second would match the next test and be changed
                    // back.
                    if (p.PropertyName == StringResources.GetString(7153)) p.PropertyName = StringResources.GetString(7142);
                    else if (p.PropertyName == StringResources.GetString(7142)) p.PropertyName = StringResources.GetString(7153);

                    if (p.PropertyName == StringResources.GetString(7126)) p.PropertyName = StringResources.GetString(7121);
                    else if (p.PropertyName == StringResources.GetString(7121)) p.PropertyName = StringResources.GetString(7126);
                }
                return props;
            }
        }
    }
}
