/*
 * Saves a name and a score through IPlayerData, then prints both values read back.
 */
#:project ../src/PlayerData.csproj
#:property PublishAot=false
IPlayerData data = new PlayerDataManager();
data.SaveString("name", "Ann");
data.SaveInt("score", 42);
System.Console.WriteLine(data.GetString("name") + " " + data.GetInt("score"));
