using System;
using System.Text;
using galvaren.Entities;

namespace galvaren.Services
{
	/// <summary>
	/// Helpers the services share.
	/// </summary>
	public static class DomainUtil
	{
		/// <summary>
		/// Applies the exception policy of the layer; returns true when the exception is to be rethrown.
		/// No policy handles exceptions here ("NoneExceptionPolicy"), so every one is rethrown to the page.
		/// </summary>
		public static bool HandleException(Exception exception, string exceptionPolicyName)
		{
			return true;
		}

		/// <summary>
		/// The validation errors of the entities of the list, one line each.
		/// </summary>
		public static string GetErrorsFromList<T>(TList<T> list) where T : IEntity, new()
		{
			StringBuilder errors = new StringBuilder();
			foreach (T entity in list)
				if (!entity.IsValid)
					errors.AppendLine(((EntityBaseCore)(object)entity).Error);
			return errors.ToString();
		}
	}
}
