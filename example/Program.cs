using System;
using Welririx.Contract;
using Welririx.Core;

// A service contract's life on the database that WELRIRIX_DB names (default: welririx.db here).
UserInfo user = new UserInfo("example");

ServiceContract contract = (ServiceContract)ServerApplication.NewComponent("Welririx.Contract.ServiceContract", user);
contract.ContractID = "SC-EXAMPLE";
contract.ContractDescription = "Grounds maintenance";
Console.WriteLine($"Add contract: {contract.Add()} (key {contract.ContractKey})");

ServiceContract loaded = (ServiceContract)ServerApplication.NewComponent("Welririx.Contract.ServiceContract", user);
loaded.ContractID = "SC-EXAMPLE";
Console.WriteLine($"Load by ID: {loaded.LoadByID()}: key {loaded.ContractKey}, '{loaded.ContractDescription}', effective {loaded.EffectiveDate:d}");

loaded.ContractDescription = "Grounds and verges maintenance";
Console.WriteLine($"Update: {loaded.Update()}");

Console.WriteLine($"Delete: {loaded.Delete()}");
