/*
 * Builds a document with two custom properties, wraps it in a template item and prints the
 * template's name, its path, the current date and every parameter name.
 */
#:project ../src/Meltalix-DocsCreator/Meltalix-DocsCreator/Meltalix-DocsCreator.csproj
using SyraFen.Logic;
using SyraFen.Logic.Items;
using System;

var dokument = new DokumentObject();
dokument.DocProperties.Add(new DocProperty { Nazwa = "Numer umowy", TypZmiennej = VarType.Text });
dokument.DocProperties.Add(new DocProperty { Nazwa = "Kwota", TypZmiennej = VarType.Number, NumerSlowanie = true });
// Runs before DataDzis is read below, because this call is what sets that field to today's date.
dokument.InitValues();

var szablon = new SzablonItem { Dokument = dokument, SzablonName = "Umowa", SzablonPath = "szablony/umowa.docx" };

Console.WriteLine($"Szablon: {szablon.SzablonName} ({szablon.SzablonPath})");
Console.WriteLine($"Data dzisiejsza: {szablon.Dokument.DataDzis}");
foreach (var nazwa in DokumentObject.GetParams(szablon.Dokument))
{
    Console.WriteLine(nazwa);
}
