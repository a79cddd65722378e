#!/usr/bin/env python3
# Stand-in data maker: writes the API server's insect data, the app's packaged ML/app.db3, ML/nodes.bson and the
# stand-in ML/new/model.tflite (JSON) from the one table below, so that taxon ids agree everywhere.
# Usage: python3 stubs/ApiServer/data/make_app_data.py   (stdlib only; the output is deterministic)
import json, os, sqlite3, struct, zlib

ROOT = os.path.abspath(os.path.join(os.path.dirname(__file__), "..", "..", ".."))
DATA = os.path.dirname(os.path.abspath(__file__))
ML = os.path.join(ROOT, "MLInsects", "src", "Resources", "Raw", "ML")
STAMP = "2024-01-01 00:00:00"

PHYLUM, CLASS, ORDER, FAMILY, GENUS, SPECIES = 60, 50, 40, 30, 20, 10
RANKS = {60: "phylum", 50: "class", 40: "order", 30: "family", 20: "genus", 10: "species"}

# order, family, genus, species, common name, colours, typical rgb (0..1), size, popular, description, habitat, life
INSECTS = [
    ("Coleoptera", "Coccinellidae", "Coccinella", "Coccinella septempunctata", "Seven-spot Ladybird", ["Red", "Black"],
     [0.85, 0.10, 0.08], "5-8 mm", True,
     "A round beetle with red wing cases carrying seven black spots.",
     "Gardens, meadows and fields across Europe and Asia, wherever aphids are found.",
     "Larvae and adults both eat aphids; adults overwinter in groups in dry shelter."),
    ("Coleoptera", "Lucanidae", "Lucanus", "Lucanus cervus", "European Stag Beetle", ["Brown", "Maroon"],
     [0.36, 0.20, 0.12], "25-75 mm", True,
     "Europe's largest beetle; males carry huge antler-like mandibles.",
     "Old oak woods, parks and gardens with dead wood.",
     "Larvae feed on rotting wood for three to six years; adults live only a few weeks in summer."),
    ("Coleoptera", "Scarabaeidae", "Cetonia", "Cetonia aurata", "Rose Chafer", ["Green", "Metallic"],
     [0.10, 0.55, 0.35], "14-20 mm", False,
     "A shiny metallic green beetle that flies with its wing cases closed.",
     "Sunny woodland edges and gardens, often on roses and elder flowers.",
     "Larvae grow in compost and rotting wood; adults feed on pollen and petals."),
    ("Lepidoptera", "Nymphalidae", "Danaus", "Danaus plexippus", "Monarch Butterfly", ["Orange", "Black"],
     [0.93, 0.50, 0.05], "89-102 mm", True,
     "A large orange butterfly with black veins and white-spotted black borders.",
     "Open fields and meadows of North America where milkweed grows.",
     "Caterpillars eat only milkweed; autumn adults migrate thousands of kilometres to overwinter."),
    ("Lepidoptera", "Nymphalidae", "Aglais", "Aglais io", "European Peacock", ["Maroon", "Blue"],
     [0.55, 0.12, 0.18], "50-55 mm", False,
     "A dark red butterfly with a large blue eyespot on each wing.",
     "Woodland edges, gardens and meadows across Europe and temperate Asia.",
     "Caterpillars feed on nettles in black webs; adults hibernate through winter."),
    ("Lepidoptera", "Papilionidae", "Papilio", "Papilio machaon", "Old World Swallowtail", ["Yellow", "Black"],
     [0.95, 0.85, 0.25], "65-86 mm", True,
     "A large yellow butterfly with black veins and tails on its hindwings.",
     "Flowery meadows, wetlands and hillsides across the northern hemisphere.",
     "Caterpillars feed on carrot-family plants; the pupa may overwinter."),
    ("Lepidoptera", "Pieridae", "Pieris", "Pieris brassicae", "Large White", ["White", "Black"],
     [0.95, 0.95, 0.92], "55-65 mm", False,
     "A white butterfly with black wing tips; females have two black spots.",
     "Gardens, farmland and open country across Europe and North Africa.",
     "Caterpillars feed in groups on cabbages and other crucifers."),
    ("Hymenoptera", "Apidae", "Apis", "Apis mellifera", "Western Honey Bee", ["Gold", "Brown"],
     [0.78, 0.58, 0.22], "12-15 mm", True,
     "A social bee with a golden-brown banded abdomen, kept worldwide for honey.",
     "Everywhere with flowers; colonies live in hives or tree hollows.",
     "A queen lays the eggs; workers raise the brood, gather nectar and pollen and make honey."),
    ("Odonata", "Aeshnidae", "Anax", "Anax imperator", "Emperor Dragonfly", ["Blue", "Green"],
     [0.15, 0.45, 0.85], "66-84 mm", False,
     "A large hawker dragonfly; the male has a bright blue abdomen and green thorax.",
     "Ponds, lakes and slow rivers with plenty of water plants.",
     "Nymphs hunt under water for one or two years; adults catch insects in flight."),
    ("Mantodea", "Mantidae", "Mantis", "Mantis religiosa", "European Mantis", ["Green", "Brown"],
     [0.45, 0.75, 0.25], "48-75 mm", True,
     "A green or brown mantis that holds its spiny forelegs folded as if praying.",
     "Warm grassland and scrub in southern and central Europe.",
     "Eggs overwinter in a foam case; the nymphs hunt small insects from spring."),
    ("Orthoptera", "Gryllidae", "Gryllus", "Gryllus campestris", "Field Cricket", ["Black", "Brown"],
     [0.08, 0.07, 0.06], "19-26 mm", False,
     "A stout shiny black cricket with a big head and yellow-based wings.",
     "Dry sunny grassland, where each cricket digs its own burrow.",
     "Nymphs overwinter in burrows; males sing from the burrow entrance in spring."),
    ("Diptera", "Muscidae", "Musca", "Musca domestica", "House Fly", ["Gray", "Black"],
     [0.50, 0.50, 0.52], "6-7 mm", False,
     "A grey fly with four dark stripes on its thorax.",
     "Around people and animals worldwide, breeding in manure and waste.",
     "Larvae grow in decaying matter within a week; adults live two to four weeks."),
]


def build_tree():
    """Returns nodes: id -> dict(id, name, rank, parent, leaf, children) and the list of species ids by leaf."""
    nodes = {47120: dict(id=47120, name="Arthropoda", rank=PHYLUM, parent=None, leaf=-1, children=[]),
             47121: dict(id=47121, name="Insecta", rank=CLASS, parent=47120, leaf=-1, children=[])}
    nodes[47120]["children"].append(47121)
    by_name = {"Insecta": 47121}
    next_id = {ORDER: 47201, FAMILY: 47301, GENUS: 47401, SPECIES: 47501}
    species = []
    for leaf, row in enumerate(INSECTS):
        parent = 47121
        for rank, name in zip((ORDER, FAMILY, GENUS, SPECIES), row[:4]):
            if name not in by_name:
                nid = next_id[rank]
                next_id[rank] += 1
                nodes[nid] = dict(id=nid, name=name, rank=rank, parent=parent,
                                  leaf=leaf if rank == SPECIES else -1, children=[])
                nodes[parent]["children"].append(nid)
                by_name[name] = nid
            parent = by_name[name]
        species.append(parent)
    return nodes, species


# --- BSON (the subset Newtonsoft's BsonWriter writes for Dictionary<int, Node>) ---
def bson_doc(items):
    body = b""
    for key, value in items:
        name = key.encode() + b"\0"
        if isinstance(value, int):
            body += b"\x10" + name + struct.pack("<i", value)
        elif isinstance(value, list):
            body += b"\x04" + name + bson_doc([(str(i), v) for i, v in enumerate(value)])
        else:
            body += b"\x03" + name + bson_doc(value.items())
    return struct.pack("<i", len(body) + 5) + body + b"\0"


def write_bson(nodes):
    doc = [(str(n["id"]), dict(id=n["id"], pa=n["parent"] or 0, lf=n["leaf"], r=n["rank"], ch=n["children"]))
           for n in nodes.values()]
    with open(os.path.join(ML, "nodes.bson"), "wb") as f:
        f.write(bson_doc(doc))


def write_db(nodes):
    path = os.path.join(ML, "app.db3")
    if os.path.exists(path):
        os.remove(path)
    db = sqlite3.connect(path)
    db.executescript("""
CREATE TABLE "Nodes" ("Id" INTEGER NOT NULL CONSTRAINT "PK_Nodes" PRIMARY KEY, "CreatedAt" TEXT NOT NULL,
  "ProcessedAt" TEXT NULL, "IsDeleted" INTEGER NOT NULL, "ParentId" INTEGER NULL, "LeafClassId" INTEGER NOT NULL,
  "Name" TEXT NULL, "RankLevel" INTEGER NOT NULL,
  CONSTRAINT "FK_Nodes_Nodes_ParentId" FOREIGN KEY ("ParentId") REFERENCES "Nodes" ("Id"));
CREATE INDEX "IX_Nodes_ParentId" ON "Nodes" ("ParentId");
CREATE TABLE "Cache" ("Id" INTEGER NOT NULL CONSTRAINT "PK_Cache" PRIMARY KEY AUTOINCREMENT, "Type" INTEGER NOT NULL,
  "Key" TEXT NULL, "Value" TEXT NULL);
CREATE TABLE "PreValues" ("Id" INTEGER NOT NULL CONSTRAINT "PK_PreValues" PRIMARY KEY AUTOINCREMENT,
  "CreatedAt" TEXT NOT NULL, "ProcessedAt" TEXT NULL, "IsDeleted" INTEGER NOT NULL, "Key" TEXT NULL, "Value" TEXT NULL);
CREATE TABLE "Files" ("Id" INTEGER NOT NULL CONSTRAINT "PK_Files" PRIMARY KEY AUTOINCREMENT,
  "CreatedAt" TEXT NOT NULL, "ProcessedAt" TEXT NULL, "IsDeleted" INTEGER NOT NULL, "Key" TEXT NULL, "Value" BLOB NULL);
""")
    db.executemany('INSERT INTO "Nodes" VALUES (?, ?, NULL, 0, ?, ?, ?, ?)',
                   [(n["id"], STAMP, n["parent"], n["leaf"], n["name"], n["rank"]) for n in nodes.values()])
    db.commit()
    db.execute("VACUUM")
    db.close()


def png(rgb, size=64):
    """A solid-colour RGB PNG, the placeholder photo the server serves."""
    def chunk(kind, data):
        return struct.pack(">I", len(data)) + kind + data + struct.pack(">I", zlib.crc32(kind + data))
    px = bytes(round(c * 255) for c in rgb)
    raw = (b"\0" + px * size) * size
    return (b"\x89PNG\r\n\x1a\n" + chunk(b"IHDR", struct.pack(">IIBBBBB", size, size, 8, 2, 0, 0, 0))
            + chunk(b"IDAT", zlib.compress(raw, 9)) + chunk(b"IEND", b""))


def main():
    nodes, species = build_tree()
    os.makedirs(os.path.join(ML, "new"), exist_ok=True)
    os.makedirs(os.path.join(DATA, "photos"), exist_ok=True)
    write_bson(nodes)
    write_db(nodes)
    model = {"input": [1, 64, 64, 3], "output": [1, len(INSECTS)], "temperature": 0.02,
             "classes": [{"leaf": i, "rgb": row[6]} for i, row in enumerate(INSECTS)]}
    with open(os.path.join(ML, "new", "model.tflite"), "w") as f:
        json.dump(model, f, indent=1)
    insects = []
    for sid, row in zip(species, INSECTS):
        insects.append(dict(id=sid, name=row[3], commonName=row[4], colors=row[5], size=row[7], popular=row[8],
                            description=row[9], sections=[dict(title="Habitat", text=row[10]),
                                                          dict(title="Life cycle", text=row[11])]))
        with open(os.path.join(DATA, "photos", f"{sid}.png"), "wb") as f:
            f.write(png(row[6]))
    taxa = [dict(id=n["id"], name=n["name"], rank=RANKS[n["rank"]], rankLevel=n["rank"], parent=n["parent"])
            for n in nodes.values()]
    with open(os.path.join(DATA, "insects.json"), "w") as f:
        json.dump(dict(kingdom="Animalia", taxa=taxa, insects=insects), f, indent=1, ensure_ascii=False)
        f.write("\n")


if __name__ == "__main__":
    main()
