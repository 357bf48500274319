using CBIUpdater.Converter;

// Esempio: stampa la versione del file, lo converte e stampa il file convertito con la sua versione.
// Converter legge gli schemi sotto "CBIStructures/" della cartella corrente: si lavora dalla cartella dell'esempio.
var pathFile = Path.GetFullPath(args[0]);
// The path was made absolute first, so changing folder still reads the file named on the command
// line.
Directory.SetCurrentDirectory(AppContext.BaseDirectory);

Console.WriteLine(Converter.GetFileVersion(pathFile));
var fileNameConverted = Converter.ConvertFile(pathFile);
Console.WriteLine(fileNameConverted);
Console.WriteLine(Converter.GetFileVersion(fileNameConverted));
