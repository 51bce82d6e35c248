using System; 
using System.ComponentModel; 
using System.Reflection; 
using System.Globalization;
using System.ComponentModel.Design.Serialization;

namespace galvaren.Entities
{
	/// <summary>
	/// Converts objects to an <see cref="InstanceDescriptor"/> built from their parameterless constructor. 
	/// </summary>
	public class GenericTypeConverter : TypeConverter 
	{ 
		/// <summary>
		/// Initializes a new instance of the <see cref="GenericTypeConverter"/> class.
		/// </summary>
		public GenericTypeConverter() : base()
		{
		}
		
		/// <summary>
		/// Returns whether this converter can convert an object to the specified type, using the specified context.
		/// </summary>
		public override bool CanConvertTo(ITypeDescriptorContext context, Type destinationType)
		{
			// Only InstanceDescriptor is added here; every other destination type is left to the
			// base TypeConverter rules.
			if (destinationType == typeof(InstanceDescriptor)) 
				return true; 
			return base.CanConvertTo(context, destinationType); 
		}

		/// <summary>
		/// Converts the given value object to the specified type, using the arguments.
		/// </summary>
		/// <param name="context">An <see cref="T:System.ComponentModel.ITypeDescriptorContext"></see> that provides a format context.</param>
		/// <param name="culture">A <see cref="T:System.Globalization.CultureInfo"></see>. If null is passed, the current culture is assumed.</param>
		/// <param name="val">The <see cref="T:System.Object"></see> to convert.</param>
		/// <param name="destinationType">The <see cref="T:System.Type"></see> to convert the <paramref name="val"></paramref> parameter to.</param>
		/// <returns>
		/// An <see cref="T:System.Object"></see> that represents the converted value.
		/// </returns>
		public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, 
			object val, Type destinationType) 
		{ 
			if (destinationType == typeof(InstanceDescriptor)) 
			{ 
				// The runtime type of val is used, so a derived type is described by its own
				// constructor. A null val throws NullReferenceException here.
				Type t = val.GetType();
				// GetConstructor returns null when the type has no public parameterless
				// constructor.
				ConstructorInfo ctor = t.GetConstructor(Type.EmptyTypes);
				// Null arguments means the constructor is called with none. Passing false for
				// isComplete tells serializers that the descriptor does not capture the object's
				// state, so its properties must be written separately.
				return new InstanceDescriptor(ctor, null, false);
			} 

			return base.ConvertTo(context, culture, val, destinationType); 
		} 
	} 
}
