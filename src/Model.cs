/*
 * Supplies a fixed, serializable list of five sample records, each holding an id, a name and a
 * city. The page code-behind keeps that list in view state and binds it to a grid.
 */
using System;
using System.Collections.Generic;

namespace BootStrapConfirm
{
    /// <summary>
    /// View state can only hold serializable objects, so the list of these records needs this
    /// attribute.
    /// </summary>
    [Serializable]
    public class Details
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public string City { get; set; }
        /// <summary>
        /// Builds a new list on every call, regardless of this instance's own property values.
        /// </summary>
        public List<Details> GetDetails()
        {
            return new List<Details>
            {
                new Details(){Id=1,Name="سارا رضایی",City="تهران"},                
                new Details(){Id=2,Name="مریم کریمی",City="تفرش"},
                new Details(){Id=3,Name="رضا احمدی",City="اصفهان"},
                new Details(){Id=4,Name="حسن نوری",City="شیراز"},
                new Details(){Id=5,Name="محمد کاظمی",City="تبریز"},
                
            };
        }
    }
}
