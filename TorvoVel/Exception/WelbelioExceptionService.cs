/*
 * Runs DataAnnotations validation over every property of an object and, on failure, throws a plain
 * System.Exception whose message names the type, the object's ToString and each failed rule. Valid
 * objects return without side effects.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Text;

namespace TorvoVel.Exception
{
   public static class WelbelioExceptionService
    {
        public static void Validate(object validatedObject)
        {
            StringBuilder exceptionMessage = new StringBuilder();
            // A null object fails here, since ValidationContext rejects a null instance before any
            // validation runs.
            var context = new ValidationContext(validatedObject, serviceProvider: null, items: null);
            var results = new System.Collections.Generic.List<ValidationResult>();

            // validateAllProperties set to true makes every validation attribute count, not only
            // Required.
            var isValid = Validator.TryValidateObject(validatedObject, context, results, validateAllProperties: true);

            if (!isValid)
            {
                var validatedObjectType = validatedObject.GetType();
                exceptionMessage.AppendFormat("Walidacja {0}='{1}': ", validatedObject.GetType().Name, validatedObject.ToString());

                // Each failure adds its message, the first member name and that property's current
                // value, left empty when the failure names no property. For example:
                // "Required (Name=''); ".
                results.ForEach(x => exceptionMessage.Append(String.Format("{0} ({1}='{2}'); ", x.ErrorMessage, x.MemberNames.FirstOrDefault(), x.MemberNames.FirstOrDefault() == null ? null : validatedObjectType.GetProperty(x.MemberNames.FirstOrDefault())?.GetValue(validatedObject, null))));
            }

            if (exceptionMessage.Length > 0) throw new System.Exception(exceptionMessage.ToString());
        }
    }
}
