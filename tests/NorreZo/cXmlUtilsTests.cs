using System;
using System.Collections.Generic;
using System.IO;
using NorreZo;
using Norrezo;
using Xunit;

namespace Enterprise.Tests.NorreZo
{
    public class cXmlUtilsTests
    {
        const string Xsd = "<?xml version=\"1.0\"?><xs:schema xmlns:xs=\"http://www.w3.org/2001/XMLSchema\" targetNamespace=\"urn:enc\" xmlns=\"urn:enc\" elementFormDefault=\"qualified\">"
            + "<xs:element name=\"Encomenda\"><xs:complexType><xs:sequence><xs:element name=\"Cliente\" type=\"xs:string\"/>"
            + "<xs:element name=\"Linha\" maxOccurs=\"unbounded\"><xs:complexType><xs:sequence><xs:element name=\"Artigo\" type=\"xs:string\"/><xs:element name=\"Qtd\" type=\"xs:int\"/>"
            + "</xs:sequence></xs:complexType></xs:element></xs:sequence></xs:complexType></xs:element></xs:schema>";

        static cXmlUtils Load(string body, List<string> events)
        {
            string dir = Path.Combine(Path.GetTempPath(), "nz-xml-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            File.WriteAllText(Path.Combine(dir, "enc.xsd"), Xsd);
            File.WriteAllText(Path.Combine(dir, "doc.xml"), "<?xml version=\"1.0\"?><Encomenda xmlns=\"urn:enc\"><Cliente>Ana</Cliente>" + body + "</Encomenda>");
            var x = new cXmlUtils();
            x.OnXmlValidationError += (sev, msg) => events.Add(sev + ":" + msg);
            x.AppendSchema(Path.Combine(dir, "enc.xsd"));
            Assert.True(x.LoadDoc(Path.Combine(dir, "doc.xml")));
            return x;
        }

        [Fact]
        public void ValidDocumentHasNoErrorsAndItsNodesCanBeWalked()
        {
            var events = new List<string>();
            cXmlUtils x = Load("<Linha><Artigo>A1</Artigo><Qtd>2</Qtd></Linha><Linha><Artigo>B2</Artigo><Qtd>5</Qtd></Linha>", events);
            Assert.Empty(x.Errors);
            Assert.Empty(events);
            List<cXmlUtilsNode> artigos = x.getChildNodesByPath("Encomenda/Linha", "/", "Artigo");
            Assert.Equal(2, artigos.Count);
            cXmlUtilsNode b2 = x.FindElementInCol(x.Nodes, "Artigo", "B2");
            Assert.Equal("Linha", b2.Parent.Name);
            Assert.Equal("5", b2.Parent.GetChildNodeValue("Qtd"));
        }

        [Fact]
        public void MissingElementIsReportedAsError()
        {
            var events = new List<string>();
            cXmlUtils x = Load("<Linha><Artigo>A1</Artigo></Linha>", events);
            cXmlUtilsError err = Assert.Single(x.Errors);
            Assert.Contains("Qtd", err.SystemErrorDescription);
            Assert.StartsWith("1:", Assert.Single(events));
            Assert.Equal(xmlErrorType.errorMissingTag, err.ErrorType);
            Assert.Equal("O elemento Linha tem o seu conteudo incompleto. Conteudo esperado Qtd", err.ErrorDescription);
        }

        [Fact]
        public void ARepeatedElementIsReportedAsAnInvalidTag()
        {
            var events = new List<string>();
            cXmlUtils x = Load("<Linha><Artigo>A1</Artigo><Artigo>A2</Artigo><Qtd>2</Qtd></Linha>", events);
            cXmlUtilsError err = x.Errors[0];
            Assert.Equal(xmlErrorType.errorInvalidTag, err.ErrorType);
            Assert.Equal("A Tag Artigo dentro do elemento Linha não é válida.", err.ErrorDescription);
        }
    }
}
