/*
 * Attribute holding a product code and a GUID string for an assembly or class.
 * ProviderInfo.IsC1Assembly returns true for an assembly carrying any attribute whose type name
 * equals this class's name, without comparing the types themselves.
 */
using System;

namespace C1.Util.Licensing
{
    /// <summary>
    /// This attribute contains product code, product name info of the assembly.
    /// </summary>
    [AttributeUsage(AttributeTargets.Assembly | AttributeTargets.Class, 
        Inherited = false, AllowMultiple = true)]
    internal sealed class C1ProductInfoAttribute : Attribute
    {
        private string _productCode;
        private string _productGUID;

        public C1ProductInfoAttribute( string productCode, string productGUID)
        {
            _productCode = productCode;
            _productGUID = productGUID;
        }
        public string ProductCode
        {
            get { return _productCode; }
        }
        public string ProductGUID
        {
            get { return _productGUID; }
        }
    }
}
