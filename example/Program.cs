using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Text.Json;
using Marvin.Models.InputModels;

// Binds the JSON body on standard input to the input model that the first argument names and checks it, as the web API does.
Type type = args.Length == 1 ? typeof(AgreementInputModel).Assembly.GetType("Marvin.Models.InputModels." + args[0]) : null;
if (type == null)
{
	Console.Error.WriteLine("usage: dotnet run --project example -- <InputModelName> < body.json");
	return 2;
}

var options = new JsonSerializerOptions(JsonSerializerDefaults.Web);
object model = JsonSerializer.Deserialize(Console.In.ReadToEnd(), type, options);
var results = new List<ValidationResult>();
if (Validator.TryValidateObject(model, new ValidationContext(model), results, true))
{
	Console.WriteLine(JsonSerializer.Serialize(model, type, options));
	return 0;
}

foreach (ValidationResult result in results)
{
	Console.WriteLine($"{string.Join(", ", result.MemberNames)}: {result.ErrorMessage}");
}
return 1;
